/*
 * Lets a user keep a tree of dashboard groups, subgroups and dashboards and open dashboards for
 * design in tabs. The constructor creates cls and hooks Load, and InitializeComponent then wires
 * the handlers through the property setters, so each context-menu item and its ribbon twin share
 * one handler. On Load, Loadtree reads the group list through ClsDashboard and builds trw2 with
 * filltree and FillChild, storing each row in its node's Tag. The tree command handlers read ids
 * and titles from the selected node's Tag, then either open a modal FrmObjects or FrmDashBoard or
 * delete through ClsDashboard, and most of them rebuild the tree afterwards. A single click resets
 * and then narrows which commands are enabled, and a double click on a dashboard leaf builds a BI
 * control inside a new Stp tab, one tab per idversion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.CompilerServices;
using Drarivo.Bpms.BI.My.Resources;

namespace Drarivo.Bpms.BI
{
    /// <summary>
    /// A form for designing dashboards. It holds a tree of groups, subgroups and dashboard nodes
    /// (trw2) with matching context-menu and ribbon commands, and a tab control (Stp) with one tab
    /// per opened dashboard version.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FrmMainDesign_New : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block runs base.Dispose even if disposing the component container
            // throws.
            try
            {
                // Only a call with disposing true releases the container, and with it the
                // components created on it: DotNetBarManager1, StyleManager1 and cms1. The null
                // check covers a form whose InitializeComponent never ran, because components is
                // assigned only there.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainDesign_New));
            this.rb1 = new DevComponents.DotNetBar.RibbonControl();
            this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.RibbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.GalleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.ButtonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.ButtonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.RibbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.DotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.DockSite4 = new DevComponents.DotNetBar.DockSite();
            this.DockSite1 = new DevComponents.DotNetBar.DockSite();
            this.DockSite2 = new DevComponents.DotNetBar.DockSite();
            this.Bar1 = new DevComponents.DotNetBar.Bar();
            this.PanelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.trw2 = new System.Windows.Forms.TreeView();
            this.DockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.DockSite8 = new DevComponents.DotNetBar.DockSite();
            this.DockSite5 = new DevComponents.DotNetBar.DockSite();
            this.DockSite6 = new DevComponents.DotNetBar.DockSite();
            this.DockSite7 = new DevComponents.DotNetBar.DockSite();
            this.DockSite3 = new DevComponents.DotNetBar.DockSite();
            this.StyleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMNewGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMNewUderGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMDashBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMFileDashBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMDashBoardDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.Stp = new DevComponents.DotNetBar.SuperTabControl();
            this.AdvTree1 = new DevComponents.AdvTree.AdvTree();
            this.ButtonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.BtnNewGroups = new DevComponents.DotNetBar.ButtonItem();
            this.BtnNewUderGroups = new DevComponents.DotNetBar.ButtonItem();
            this.BtnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDashBoard = new DevComponents.DotNetBar.ButtonItem();
            this.BtnFileDashBoard = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDashBoardDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnShowDashboard = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.rb1.SuspendLayout();
            this.RibbonPanel1.SuspendLayout();
            this.DockSite2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Bar1).BeginInit();
            this.Bar1.SuspendLayout();
            this.PanelDockContainer1.SuspendLayout();
            this.cms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Stp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AdvTree1).BeginInit();
            this.SuspendLayout();
            // 
            // rb1
            // 
            this.rb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb1.CaptionFont = new System.Drawing.Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.rb1.CaptionVisible = true;
            this.rb1.Controls.Add(this.RibbonPanel1);
            this.rb1.Controls.Add(this.RibbonPanel2);
            this.rb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rb1.Font = new System.Drawing.Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.rb1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Office2007StartButton1,
            this.RibbonTabItem1,
            this.RibbonTabItem2,
            this.SuperTabItem1});
            this.rb1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7.0f);
            this.rb1.Location = new System.Drawing.Point(0, 0);
            this.rb1.Name = "rb1";
            this.rb1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rb1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem1});
            this.rb1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rb1.Size = new System.Drawing.Size(1020, 82);
            this.rb1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rb1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.rb1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.rb1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.rb1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.rb1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.rb1.SystemText.QatDialogAddButton = "&Add >>";
            this.rb1.SystemText.QatDialogCancelButton = "Cancel";
            this.rb1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.rb1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.rb1.SystemText.QatDialogOkButton = "OK";
            this.rb1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.rb1.SystemText.QatDialogRemoveButton = "&Remove";
            this.rb1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.rb1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.rb1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.rb1.TabGroupHeight = 14;
            this.rb1.TabIndex = 1;
            this.rb1.Text = "طراحی داشبورد مدیریتی شاتوت";
            this.rb1.TitleText = "طراحی داشبورد مدیریتی شاتوت";
            // 
            // RibbonPanel1
            // 
            this.RibbonPanel1.AutoScroll = true;
            this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.RibbonPanel1.Controls.Add(this.RibbonBar3);
            this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanel1.Location = new System.Drawing.Point(0, 53);
            this.RibbonPanel1.Name = "RibbonPanel1";
            this.RibbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.RibbonPanel1.Size = new System.Drawing.Size(1020, 26);
            // 
            // 
            // 
            this.RibbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonPanel1.TabIndex = 1;
            // 
            // RibbonBar3
            // 
            this.RibbonBar3.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.RibbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonBar3.ContainerControlProcessDialogKey = true;
            this.RibbonBar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonBar3.DragDropSupport = true;
            this.RibbonBar3.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.RibbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem14,
            this.ButtonItem19,
            this.btnShowDashboard});
            this.RibbonBar3.Location = new System.Drawing.Point(3, 0);
            this.RibbonBar3.Name = "RibbonBar3";
            this.RibbonBar3.Size = new System.Drawing.Size(1014, 23);
            this.RibbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.RibbonBar3.TabIndex = 3;
            // 
            // 
            // 
            this.RibbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonBar3.TitleVisible = false;
            // 
            // RibbonPanel2
            // 
            this.RibbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.RibbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanel2.Location = new System.Drawing.Point(0, 53);
            this.RibbonPanel2.Name = "RibbonPanel2";
            this.RibbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.RibbonPanel2.Size = new System.Drawing.Size(1075, 26);
            // 
            // 
            // 
            this.RibbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.RibbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonPanel2.TabIndex = 2;
            this.RibbonPanel2.Visible = false;
            // 
            // Office2007StartButton1
            // 
            this.Office2007StartButton1.AutoExpandOnClick = true;
            this.Office2007StartButton1.CanCustomize = false;
            this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Office2007StartButton1.Icon = ((System.Drawing.Icon)(resources.GetObject("Office2007StartButton1.Icon")));
            this.Office2007StartButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.Office2007StartButton1.ImagePaddingHorizontal = 0;
            this.Office2007StartButton1.ImagePaddingVertical = 0;
            this.Office2007StartButton1.Name = "Office2007StartButton1";
            this.Office2007StartButton1.ShowSubItems = false;
            this.Office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer1});
            this.Office2007StartButton1.Text = "منو فایل";
            // 
            // ItemContainer1
            // 
            // 
            // 
            // 
            this.ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.ItemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ItemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer1.Name = "ItemContainer1";
            this.ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer2,
            this.ItemContainer4});
            // 
            // 
            // 
            this.ItemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ItemContainer2
            // 
            // 
            // 
            // 
            this.ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.ItemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ItemContainer2.ItemSpacing = 0;
            this.ItemContainer2.Name = "ItemContainer2";
            this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer3,
            this.GalleryContainer1});
            // 
            // 
            // 
            this.ItemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ItemContainer3
            // 
            // 
            // 
            // 
            this.ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.ItemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ItemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.ItemContainer3.Name = "ItemContainer3";
            this.ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem2,
            this.ButtonItem3,
            this.ButtonItem4,
            this.ButtonItem5,
            this.ButtonItem6,
            this.ButtonItem7});
            // 
            // 
            // 
            this.ItemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ButtonItem2
            // 
            this.ButtonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem2.Name = "ButtonItem2";
            this.ButtonItem2.SubItemsExpandWidth = 24;
            this.ButtonItem2.Text = "طراحی داشبورد";
            // 
            // ButtonItem3
            // 
            this.ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem3.Name = "ButtonItem3";
            this.ButtonItem3.SubItemsExpandWidth = 24;
            this.ButtonItem3.Text = "تنظیمات";
            // 
            // ButtonItem4
            // 
            this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem4.Name = "ButtonItem4";
            this.ButtonItem4.SubItemsExpandWidth = 24;
            this.ButtonItem4.Text = "رزرو";
            // 
            // ButtonItem5
            // 
            this.ButtonItem5.BeginGroup = true;
            this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem5.Name = "ButtonItem5";
            this.ButtonItem5.SubItemsExpandWidth = 24;
            this.ButtonItem5.Text = "رزرو";
            // 
            // ButtonItem6
            // 
            this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem6.Name = "ButtonItem6";
            this.ButtonItem6.SubItemsExpandWidth = 24;
            this.ButtonItem6.Text = "رزرو";
            // 
            // ButtonItem7
            // 
            this.ButtonItem7.BeginGroup = true;
            this.ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem7.Name = "ButtonItem7";
            this.ButtonItem7.SubItemsExpandWidth = 24;
            this.ButtonItem7.Text = "رزرو";
            // 
            // GalleryContainer1
            // 
            // 
            // 
            // 
            this.GalleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.GalleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GalleryContainer1.EnableGalleryPopup = false;
            this.GalleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.GalleryContainer1.MinimumSize = new Size(180, 240);
            this.GalleryContainer1.MultiLine = false;
            this.GalleryContainer1.Name = "GalleryContainer1";
            this.GalleryContainer1.PopupUsesStandardScrollbars = false;
            this.GalleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.ButtonItem8,
            this.ButtonItem9,
            this.ButtonItem10,
            this.ButtonItem11});
            // 
            // 
            // 
            this.GalleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem8
            // 
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem8.CanCustomize = false;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 2;
            this.labelItem8.PaddingTop = 2;
            this.labelItem8.Stretch = true;
            this.labelItem8.Text = "آخرین مراجعات";
            // 
            // ButtonItem8
            // 
            this.ButtonItem8.Name = "ButtonItem8";
            // 
            // ButtonItem9
            // 
            this.ButtonItem9.Name = "ButtonItem9";
            // 
            // ButtonItem10
            // 
            this.ButtonItem10.Name = "ButtonItem10";
            // 
            // ButtonItem11
            // 
            this.ButtonItem11.Name = "ButtonItem11";
            // 
            // ItemContainer4
            // 
            // 
            // 
            // 
            this.ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.ItemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ItemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.ItemContainer4.Name = "ItemContainer4";
            this.ItemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ButtonItem12,
            this.ButtonItem13});
            // 
            // 
            // 
            this.ItemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ButtonItem12
            // 
            this.ButtonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonItem12.Name = "ButtonItem12";
            this.ButtonItem12.SubItemsExpandWidth = 24;
            this.ButtonItem12.Text = "تنظیمات";
            // 
            // ButtonItem13
            // 
            this.ButtonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonItem13.Name = "ButtonItem13";
            this.ButtonItem13.SubItemsExpandWidth = 24;
            this.ButtonItem13.Text = "خروج";
            // 
            // RibbonTabItem1
            // 
            this.RibbonTabItem1.Checked = true;
            this.RibbonTabItem1.Name = "RibbonTabItem1";
            this.RibbonTabItem1.Panel = this.RibbonPanel1;
            this.RibbonTabItem1.Text = "طراحی داشبورد مدیریتی";
            // 
            // RibbonTabItem2
            // 
            this.RibbonTabItem2.Name = "RibbonTabItem2";
            this.RibbonTabItem2.Panel = this.RibbonPanel2;
            this.RibbonTabItem2.Text = "تنظیمات ";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            this.SuperTabItem1.Text = "SuperTabItem1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(807, 553);
            this.SuperTabControlPanel1.TabIndex = 0;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            // 
            // DotNetBarManager1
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
            this.DotNetBarManager1.ParentForm = this;
            this.DotNetBarManager1.RightDockSite = this.DockSite2;
            this.DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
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
            this.DockSite4.Location = new System.Drawing.Point(0, 677);
            this.DockSite4.Name = "DockSite4";
            this.DockSite4.Size = new System.Drawing.Size(1020, 0);
            this.DockSite4.TabIndex = 5;
            this.DockSite4.TabStop = false;
            // 
            // DockSite1
            // 
            this.DockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite1.Location = new System.Drawing.Point(0, 82);
            this.DockSite1.Name = "DockSite1";
            this.DockSite1.Size = new System.Drawing.Size(0, 595);
            this.DockSite1.TabIndex = 2;
            this.DockSite1.TabStop = false;
            this.DockSite1.Text = "ابزار/کنترل";
            // 
            // DockSite2
            // 
            this.DockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite2.Controls.Add(this.Bar1);
            this.DockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
                ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.Bar1, 265, 595)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.DockSite2.Location = new System.Drawing.Point(752, 82);
            this.DockSite2.Name = "DockSite2";
            this.DockSite2.Size = new System.Drawing.Size(268, 595);
            this.DockSite2.TabIndex = 3;
            this.DockSite2.TabStop = false;
            this.DockSite2.Text = "داشبورد های طراحی شده";
            // 
            // Bar1
            // 
            this.Bar1.AccessibleDescription = "DotNetBar Bar (Bar1)";
            this.Bar1.AccessibleName = "DotNetBar Bar";
            this.Bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.Bar1.AutoSyncBarCaption = true;
            this.Bar1.CloseSingleTab = true;
            this.Bar1.Controls.Add(this.PanelDockContainer1);
            this.Bar1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.Bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.DockContainerItem1});
            this.Bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.Bar1.Location = new System.Drawing.Point(3, 0);
            this.Bar1.Name = "Bar1";
            this.Bar1.Size = new System.Drawing.Size(265, 595);
            this.Bar1.Stretch = true;
            this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Bar1.TabIndex = 0;
            this.Bar1.TabStop = false;
            this.Bar1.Text = "داشبوردهای طراحی شده";
            // 
            // PanelDockContainer1
            // 
            this.PanelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.PanelDockContainer1.Controls.Add(this.trw2);
            this.PanelDockContainer1.DisabledBackColor = Color.Empty;
            this.PanelDockContainer1.Location = new System.Drawing.Point(3, 23);
            this.PanelDockContainer1.Name = "PanelDockContainer1";
            this.PanelDockContainer1.Size = new System.Drawing.Size(259, 569);
            // 
            // 
            // 
            this.PanelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelDockContainer1.Style.GradientAngle = 90;
            this.PanelDockContainer1.TabIndex = 0;
            // 
            // trw2
            // 
            this.trw2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trw2.Location = new System.Drawing.Point(0, 0);
            this.trw2.Name = "trw2";
            this.trw2.RightToLeftLayout = true;
            this.trw2.Size = new System.Drawing.Size(259, 569);
            this.trw2.TabIndex = 3;
            // 
            // DockContainerItem1
            // 
            this.DockContainerItem1.Control = this.PanelDockContainer1;
            this.DockContainerItem1.Name = "DockContainerItem1";
            this.DockContainerItem1.Text = "داشبوردهای طراحی شده";
            // 
            // DockSite8
            // 
            this.DockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DockSite8.Location = new System.Drawing.Point(0, 677);
            this.DockSite8.Name = "DockSite8";
            this.DockSite8.Size = new System.Drawing.Size(1020, 0);
            this.DockSite8.TabIndex = 9;
            this.DockSite8.TabStop = false;
            // 
            // DockSite5
            // 
            this.DockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockSite5.Location = new System.Drawing.Point(0, 0);
            this.DockSite5.Name = "DockSite5";
            this.DockSite5.Size = new System.Drawing.Size(0, 677);
            this.DockSite5.TabIndex = 6;
            this.DockSite5.TabStop = false;
            // 
            // DockSite6
            // 
            this.DockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockSite6.Location = new System.Drawing.Point(1020, 0);
            this.DockSite6.Name = "DockSite6";
            this.DockSite6.Size = new System.Drawing.Size(0, 677);
            this.DockSite6.TabIndex = 7;
            this.DockSite6.TabStop = false;
            // 
            // DockSite7
            // 
            this.DockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockSite7.Location = new System.Drawing.Point(0, 0);
            this.DockSite7.Name = "DockSite7";
            this.DockSite7.Size = new System.Drawing.Size(1020, 0);
            this.DockSite7.TabIndex = 8;
            this.DockSite7.TabStop = false;
            // 
            // DockSite3
            // 
            this.DockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.DockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.DockSite3.Location = new System.Drawing.Point(0, 0);
            this.DockSite3.Name = "DockSite3";
            this.DockSite3.Size = new System.Drawing.Size(1020, 0);
            this.DockSite3.TabIndex = 4;
            this.DockSite3.TabStop = false;
            // 
            // StyleManager1
            // 
            this.StyleManager1.ManagerColorTint = Color.FromArgb(223, 235, 247);
            this.StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
            // 
            // OFD
            // 
            this.OFD.FileName = "OFD";
            this.OFD.Filter = "qvw Files | *.qvw";
            // 
            // cms1
            // 
            this.cms1.Font = new System.Drawing.Font("Tahoma", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMNewGroups,
            this.TSMNewUderGroups,
            this.TSMEdit,
            this.TSMDelete,
            this.TSMDashBoard,
            this.TSMFileDashBoard,
            this.TSMDashBoardDelete});
            this.cms1.Name = "cms1";
            this.cms1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms1.ShowCheckMargin = true;
            this.cms1.Size = new System.Drawing.Size(198, 158);
            this.cms1.Text = "   ";
            // 
            // TSMNewGroups
            // 
            this.TSMNewGroups.Name = "TSMNewGroups";
            this.TSMNewGroups.Size = new System.Drawing.Size(197, 22);
            this.TSMNewGroups.Text = "ایجاد گروه ";
            // 
            // TSMNewUderGroups
            // 
            this.TSMNewUderGroups.Name = "TSMNewUderGroups";
            this.TSMNewUderGroups.Size = new System.Drawing.Size(197, 22);
            this.TSMNewUderGroups.Text = "ایجاد زیر گروه";
            // 
            // TSMEdit
            // 
            this.TSMEdit.Name = "TSMEdit";
            this.TSMEdit.Size = new System.Drawing.Size(197, 22);
            this.TSMEdit.Text = "ویرایش گروه/زیرگروه";
            // 
            // TSMDelete
            // 
            this.TSMDelete.Name = "TSMDelete";
            this.TSMDelete.Size = new System.Drawing.Size(197, 22);
            this.TSMDelete.Text = "حذف گروه/زیرگروه";
            // 
            // TSMDashBoard
            // 
            this.TSMDashBoard.Name = "TSMDashBoard";
            this.TSMDashBoard.Size = new System.Drawing.Size(197, 22);
            this.TSMDashBoard.Text = "ایجاد داشبورد";
            // 
            // TSMFileDashBoard
            // 
            this.TSMFileDashBoard.Name = "TSMFileDashBoard";
            this.TSMFileDashBoard.Size = new System.Drawing.Size(197, 22);
            this.TSMFileDashBoard.Text = "انتخاب فایل داشبورد";
            // 
            // TSMDashBoardDelete
            // 
            this.TSMDashBoardDelete.Name = "TSMDashBoardDelete";
            this.TSMDashBoardDelete.Size = new System.Drawing.Size(197, 22);
            this.TSMDashBoardDelete.Text = "حذف داشبورد";
            // 
            // sfd
            // 
            this.sfd.Filter = "qvw Files | *.qvw";
            // 
            // Stp
            // 
            this.Stp.CloseButtonOnTabsVisible = true;
            // 
            // 
            // 
            this.Stp.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.Stp.ControlBox.MenuBox.Name = "";
            this.Stp.ControlBox.Name = "";
            this.Stp.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Stp.ControlBox.MenuBox,
            this.Stp.ControlBox.CloseBox});
            this.Stp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Stp.Location = new System.Drawing.Point(0, 82);
            this.Stp.Name = "Stp";
            this.Stp.ReorderTabsEnabled = true;
            this.Stp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Stp.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold);
            this.Stp.SelectedTabIndex = -1;
            this.Stp.Size = new System.Drawing.Size(752, 595);
            this.Stp.TabFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.Stp.TabIndex = 10;
            this.Stp.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            // 
            // AdvTree1
            // 
            this.AdvTree1.AllowDrop = true;
            this.AdvTree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdvTree1.Location = new System.Drawing.Point(105, 40);
            this.AdvTree1.Name = "AdvTree1";
            this.AdvTree1.PathSeparator = ";";
            this.AdvTree1.Size = new System.Drawing.Size(0, 0);
            this.AdvTree1.TabIndex = 0;
            // 
            // ButtonItem14
            // 
            this.ButtonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem14.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem14.Image")));
            this.ButtonItem14.Name = "ButtonItem14";
            this.ButtonItem14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BtnNewGroups,
            this.BtnNewUderGroups,
            this.BtnEdit,
            this.BtnDelete});
            this.ButtonItem14.SubItemsExpandWidth = 14;
            this.ButtonItem14.Text = "گروه";
            // 
            // BtnNewGroups
            // 
            this.BtnNewGroups.Name = "BtnNewGroups";
            this.BtnNewGroups.Text = "ایجاد گروه";
            // 
            // BtnNewUderGroups
            // 
            this.BtnNewUderGroups.Name = "BtnNewUderGroups";
            this.BtnNewUderGroups.Text = "ایجاد زیرگروه";
            // 
            // BtnEdit
            // 
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Text = "ویرایش گروه/زیر گروه";
            // 
            // BtnDelete
            // 
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Text = "حذف گروه/زیر گروه";
            // 
            // ButtonItem19
            // 
            this.ButtonItem19.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem19.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem19.Image")));
            this.ButtonItem19.Name = "ButtonItem19";
            this.ButtonItem19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BtnDashBoard,
            this.BtnFileDashBoard,
            this.BtnDashBoardDelete});
            this.ButtonItem19.SubItemsExpandWidth = 14;
            this.ButtonItem19.Text = "داشبورد";
            // 
            // BtnDashBoard
            // 
            this.BtnDashBoard.Name = "BtnDashBoard";
            this.BtnDashBoard.Text = "ایجاد داشبورد";
            // 
            // BtnFileDashBoard
            // 
            this.BtnFileDashBoard.Name = "BtnFileDashBoard";
            this.BtnFileDashBoard.Text = "انتخاب داشبورد";
            // 
            // BtnDashBoardDelete
            // 
            this.BtnDashBoardDelete.Name = "BtnDashBoardDelete";
            this.BtnDashBoardDelete.Text = "حذف داشبورد";
            // 
            // btnShowDashboard
            // 
            this.btnShowDashboard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShowDashboard.Image = My.Resources.Resources.chart1;
            this.btnShowDashboard.Name = "btnShowDashboard";
            this.btnShowDashboard.SubItemsExpandWidth = 14;
            this.btnShowDashboard.Text = "نمایش داشبوردهای طراحی شده";
            // 
            // ButtonItem1
            // 
            this.ButtonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ButtonItem1.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem1.Image")));
            this.ButtonItem1.Name = "ButtonItem1";
            this.ButtonItem1.Text = "راهنما";
            // 
            // FrmMainDesign_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Controls.Add(this.Stp);
            this.Controls.Add(this.DockSite2);
            this.Controls.Add(this.DockSite1);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.DockSite3);
            this.Controls.Add(this.DockSite4);
            this.Controls.Add(this.DockSite5);
            this.Controls.Add(this.DockSite6);
            this.Controls.Add(this.DockSite7);
            this.Controls.Add(this.DockSite8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMainDesign_New";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.rb1.ResumeLayout(false);
            this.rb1.PerformLayout();
            this.RibbonPanel1.ResumeLayout(false);
            this.DockSite2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Bar1).EndInit();
            this.Bar1.ResumeLayout(false);
            this.PanelDockContainer1.ResumeLayout(false);
            this.cms1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Stp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AdvTree1).EndInit();
            this.ResumeLayout(false);
        }

        private RibbonControl _rb1;

        /// <summary>
        /// Holds the ribbon across the top of the form, which carries the start button, both ribbon
        /// tabs and the quick-access help button. Its setter only stores the value, with no event
        /// wiring, unlike the command item properties further down.
        /// </summary>
        private RibbonControl rb1
        {
            get
            {
                return _rb1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _rb1 = value;
            }
        }

        private RibbonPanel _RibbonPanel1;

        /// <summary>
        /// Panel shown under RibbonTabItem1. It hosts RibbonBar3, which holds the group drop-down,
        /// the dashboard drop-down and the show-dashboards button.
        /// </summary>
        private RibbonPanel RibbonPanel1
        {
            get
            {
                return _RibbonPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPanel1 = value;
            }
        }

        private RibbonPanel _RibbonPanel2;

        /// <summary>
        /// Panel of RibbonTabItem2. It starts hidden and holds no controls of its own.
        /// </summary>
        private RibbonPanel RibbonPanel2
        {
            get
            {
                return _RibbonPanel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPanel2 = value;
            }
        }

        private Office2007StartButton _Office2007StartButton1;

        /// <summary>
        /// File-menu button of the ribbon. Its drop-down is ItemContainer1, which stacks the
        /// two-column menu above a bottom row of buttons.
        /// </summary>
        private Office2007StartButton Office2007StartButton1
        {
            get
            {
                return _Office2007StartButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Office2007StartButton1 = value;
            }
        }

        private ItemContainer _ItemContainer1;

        /// <summary>
        /// Vertical outer container of the file menu, holding ItemContainer2 above ItemContainer4.
        /// </summary>
        private ItemContainer ItemContainer1
        {
            get
            {
                return _ItemContainer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer1 = value;
            }
        }

        private ItemContainer _ItemContainer2;

        /// <summary>
        /// Two-column row of the file menu, with ItemContainer3 in one column and GalleryContainer1
        /// in the other. ItemSpacing is 0, so the columns touch.
        /// </summary>
        private ItemContainer ItemContainer2
        {
            get
            {
                return _ItemContainer2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer2 = value;
            }
        }

        private ItemContainer _ItemContainer3;

        /// <summary>
        /// First column of the file menu, listing ButtonItem2 to ButtonItem7 at a minimum width of
        /// 120. ButtonItem5 and ButtonItem7 set BeginGroup, so a separator is drawn before each of
        /// them.
        /// </summary>
        private ItemContainer ItemContainer3
        {
            get
            {
                return _ItemContainer3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer3 = value;
            }
        }

        private ButtonItem _ButtonItem2;

        /// <summary>
        /// First entry of the file menu's first column. ButtonItem3 to ButtonItem7 follow in the
        /// same image-and-text style.
        /// </summary>
        private ButtonItem ButtonItem2
        {
            get
            {
                return _ButtonItem2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem2 = value;
            }
        }

        private ButtonItem _ButtonItem3;

        private ButtonItem ButtonItem3
        {
            get
            {
                return _ButtonItem3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem3 = value;
            }
        }

        private ButtonItem _ButtonItem4;

        private ButtonItem ButtonItem4
        {
            get
            {
                return _ButtonItem4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem4 = value;
            }
        }

        private ButtonItem _ButtonItem5;

        private ButtonItem ButtonItem5
        {
            get
            {
                return _ButtonItem5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem5 = value;
            }
        }

        private ButtonItem _ButtonItem6;

        private ButtonItem ButtonItem6
        {
            get
            {
                return _ButtonItem6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem6 = value;
            }
        }

        private ButtonItem _ButtonItem7;

        private ButtonItem ButtonItem7
        {
            get
            {
                return _ButtonItem7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem7 = value;
            }
        }

        private GalleryContainer _GalleryContainer1;

        /// <summary>
        /// Second column of the file menu. labelItem8 serves as its heading, followed by
        /// ButtonItem8 to ButtonItem11, which are given names but no text. The gallery popup is
        /// turned off, so the column shows only inline.
        /// </summary>
        private GalleryContainer GalleryContainer1
        {
            get
            {
                return _GalleryContainer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GalleryContainer1 = value;
            }
        }

        private LabelItem _labelItem8;

        /// <summary>
        /// Heading of the gallery column. It stretches across the column and draws a single line
        /// along its bottom edge.
        /// </summary>
        private LabelItem labelItem8
        {
            get
            {
                return _labelItem8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labelItem8 = value;
            }
        }

        private ButtonItem _ButtonItem8;

        /// <summary>
        /// ButtonItem8 to ButtonItem11 sit under labelItem8 in the gallery column.
        /// InitializeComponent sets only their names.
        /// </summary>
        private ButtonItem ButtonItem8
        {
            get
            {
                return _ButtonItem8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem8 = value;
            }
        }

        private ButtonItem _ButtonItem9;

        private ButtonItem ButtonItem9
        {
            get
            {
                return _ButtonItem9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem9 = value;
            }
        }

        private ButtonItem _ButtonItem10;

        private ButtonItem ButtonItem10
        {
            get
            {
                return _ButtonItem10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem10 = value;
            }
        }

        private ButtonItem _ButtonItem11;

        private ButtonItem ButtonItem11
        {
            get
            {
                return _ButtonItem11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem11 = value;
            }
        }

        private ItemContainer _ItemContainer4;

        /// <summary>
        /// Bottom row of the file menu, with its items aligned to the right, holding ButtonItem12
        /// and ButtonItem13.
        /// </summary>
        private ItemContainer ItemContainer4
        {
            get
            {
                return _ItemContainer4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer4 = value;
            }
        }

        private ButtonItem _ButtonItem12;

        /// <summary>
        /// ButtonItem12 and ButtonItem13 form the bottom row of the file menu, and both use the
        /// orange-with-background color table.
        /// </summary>
        private ButtonItem ButtonItem12
        {
            get
            {
                return _ButtonItem12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem12 = value;
            }
        }

        private ButtonItem _ButtonItem13;

        private ButtonItem ButtonItem13
        {
            get
            {
                return _ButtonItem13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem13 = value;
            }
        }

        private RibbonTabItem _RibbonTabItem2;

        /// <summary>
        /// Second ribbon tab. Selecting it shows RibbonPanel2.
        /// </summary>
        private RibbonTabItem RibbonTabItem2
        {
            get
            {
                return _RibbonTabItem2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonTabItem2 = value;
            }
        }

        private RibbonTabItem _RibbonTabItem1;

        /// <summary>
        /// First ribbon tab. It is checked in InitializeComponent, so RibbonPanel1 and its command
        /// buttons are the visible panel when the form opens.
        /// </summary>
        private RibbonTabItem RibbonTabItem1
        {
            get
            {
                return _RibbonTabItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonTabItem1 = value;
            }
        }

        private ButtonItem _ButtonItem1;

        /// <summary>
        /// The only item in the quick-access toolbar of rb1.
        /// </summary>
        private ButtonItem ButtonItem1
        {
            get
            {
                return _ButtonItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem1 = value;
            }
        }

        private StyleManager _StyleManager1;

        /// <summary>
        /// Applies the Metro style, tinted from a white and blue color pair, to the DotNetBar
        /// controls. It is created on the components container, so Dispose releases it.
        /// </summary>
        internal virtual StyleManager StyleManager1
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

        private OpenFileDialog _OFD;

        /// <summary>
        /// File picker used only by TSMFileDashBoard_Click, with a filter that lists .qvw files.
        /// After OK its FileName holds the full path, which the handler splits to get the bare
        /// name.
        /// </summary>
        internal virtual OpenFileDialog OFD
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

        private ContextMenuStrip _cms1;

        /// <summary>
        /// Context menu opened on a right click in trw2. Its seven items mirror the ribbon
        /// sub-buttons and share their handlers, and both enablement methods look the items up by
        /// the string names set in InitializeComponent.
        /// </summary>
        internal virtual ContextMenuStrip cms1
        {
            get
            {
                return _cms1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cms1 = value;
            }
        }

        private ToolStripMenuItem _TSMNewGroups;

        internal virtual ToolStripMenuItem TSMNewGroups
        {
            get
            {
                return _TSMNewGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Setting this property moves the Click handler from the old item to the new one,
                // and the assignment in InitializeComponent is what wires it. BtnNewGroups uses
                // the same handler, so the menu item and the ribbon button both run TSMNew_Click.
                // Synchronized takes a lock on the form instance.
                EventHandler v = TSMNew_Click;
                // Thanks to the null checks, the first assignment from InitializeComponent, when
                // the field is still null, attaches without detaching, and assigning null detaches
                // without attaching anything. Every handler-carrying setter below follows this
                // same pattern.
                if (_TSMNewGroups is object)
                {
                    _TSMNewGroups.Click -= v;
                }

                _TSMNewGroups = value;
                if (_TSMNewGroups is object)
                {
                    _TSMNewGroups.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMNewUderGroups;

        internal virtual ToolStripMenuItem TSMNewUderGroups
        {
            get
            {
                return _TSMNewUderGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This menu item and BtnNewUderGroups both run TSMNewUderGroups_Click.
                EventHandler v = TSMNewUderGroups_Click;
                if (_TSMNewUderGroups is object)
                {
                    _TSMNewUderGroups.Click -= v;
                }

                _TSMNewUderGroups = value;
                if (_TSMNewUderGroups is object)
                {
                    _TSMNewUderGroups.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMEdit;

        internal virtual ToolStripMenuItem TSMEdit
        {
            get
            {
                return _TSMEdit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This menu item and BtnEdit both run TSMEdit_Click.
                EventHandler v = TSMEdit_Click;
                if (_TSMEdit is object)
                {
                    _TSMEdit.Click -= v;
                }

                _TSMEdit = value;
                if (_TSMEdit is object)
                {
                    _TSMEdit.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMDelete;

        internal virtual ToolStripMenuItem TSMDelete
        {
            get
            {
                return _TSMDelete;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This menu item and BtnDelete both run TSMDelete_Click.
                EventHandler v = TSMDelete_Click;
                if (_TSMDelete is object)
                {
                    _TSMDelete.Click -= v;
                }

                _TSMDelete = value;
                if (_TSMDelete is object)
                {
                    _TSMDelete.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMDashBoard;

        internal virtual ToolStripMenuItem TSMDashBoard
        {
            get
            {
                return _TSMDashBoard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This menu item and BtnDashBoard both run TSMDashBoard_Click.
                EventHandler v = TSMDashBoard_Click;
                if (_TSMDashBoard is object)
                {
                    _TSMDashBoard.Click -= v;
                }

                _TSMDashBoard = value;
                if (_TSMDashBoard is object)
                {
                    _TSMDashBoard.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMFileDashBoard;

        internal virtual ToolStripMenuItem TSMFileDashBoard
        {
            get
            {
                return _TSMFileDashBoard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This menu item and BtnFileDashBoard both run TSMFileDashBoard_Click.
                EventHandler v = TSMFileDashBoard_Click;
                if (_TSMFileDashBoard is object)
                {
                    _TSMFileDashBoard.Click -= v;
                }

                _TSMFileDashBoard = value;
                if (_TSMFileDashBoard is object)
                {
                    _TSMFileDashBoard.Click += v;
                }
            }
        }

        private ToolStripMenuItem _TSMDashBoardDelete;

        internal virtual ToolStripMenuItem TSMDashBoardDelete
        {
            get
            {
                return _TSMDashBoardDelete;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The context-menu item and BtnDashBoardDelete share BtnDashBoardDelete_Click.
                EventHandler v = BtnDashBoardDelete_Click;
                if (_TSMDashBoardDelete is object)
                {
                    _TSMDashBoardDelete.Click -= v;
                }

                _TSMDashBoardDelete = value;
                if (_TSMDashBoardDelete is object)
                {
                    _TSMDashBoardDelete.Click += v;
                }
            }
        }

        private SaveFileDialog _sfd;

        /// <summary>
        /// Save dialog that carries the same .qvw filter as OFD.
        /// </summary>
        internal virtual SaveFileDialog sfd
        {
            get
            {
                return _sfd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _sfd = value;
            }
        }

        private DotNetBarManager _DotNetBarManager1;

        /// <summary>
        /// Manages the dock sites. DockSite1 to DockSite4 take dockable windows and DockSite5 to
        /// DockSite8 take toolbars. It also registers shortcut keys such as F1, Ctrl+C and Del for
        /// automatic dispatch.
        /// </summary>
        private DotNetBarManager DotNetBarManager1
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

        private DockSite _DockSite4;

        /// <summary>
        /// Bottom dock site. Like DockSite1 and DockSite3, it holds only an empty document
        /// container and lays out at zero height.
        /// </summary>
        private DockSite DockSite4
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

        private DockSite _DockSite1;

        private DockSite DockSite1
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

        private DockSite _DockSite2;

        /// <summary>
        /// Right-hand dock site and the only one with content. It holds Bar1 in a 265 by 595
        /// document container, and this bar carries the tree.
        /// </summary>
        private DockSite DockSite2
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

        private DockSite _DockSite3;

        private DockSite DockSite3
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

        private DockSite _DockSite5;

        /// <summary>
        /// DockSite5 to DockSite8 are the toolbar sites of DotNetBarManager1. They hold nothing, so
        /// each one lays out at zero width or height.
        /// </summary>
        private DockSite DockSite5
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

        private DockSite _DockSite6;

        private DockSite DockSite6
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

        private DockSite _DockSite7;

        private DockSite DockSite7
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

        private DockSite _DockSite8;

        private DockSite DockSite8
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

        private RibbonBar _RibbonBar3;

        /// <summary>
        /// Bar of RibbonPanel1, with its title hidden. It holds ButtonItem14, ButtonItem19 and
        /// btnShowDashboard in that order, and overflows automatically when the panel is too
        /// narrow.
        /// </summary>
        private RibbonBar RibbonBar3
        {
            get
            {
                return _RibbonBar3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar3 = value;
            }
        }

        private ButtonItem _ButtonItem14;

        /// <summary>
        /// Drop-down whose four sub-buttons, BtnNewGroups, BtnNewUderGroups, BtnEdit and BtnDelete,
        /// run the same handlers as the first four context-menu items.
        /// </summary>
        private ButtonItem ButtonItem14
        {
            get
            {
                return _ButtonItem14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem14 = value;
            }
        }

        private ButtonItem _BtnNewGroups;

        private ButtonItem BtnNewGroups
        {
            get
            {
                return _BtnNewGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMNew_Click;
                if (_BtnNewGroups is object)
                {
                    _BtnNewGroups.Click -= v;
                }

                _BtnNewGroups = value;
                if (_BtnNewGroups is object)
                {
                    _BtnNewGroups.Click += v;
                }
            }
        }

        private ButtonItem _BtnNewUderGroups;

        private ButtonItem BtnNewUderGroups
        {
            get
            {
                return _BtnNewUderGroups;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMNewUderGroups_Click;
                if (_BtnNewUderGroups is object)
                {
                    _BtnNewUderGroups.Click -= v;
                }

                _BtnNewUderGroups = value;
                if (_BtnNewUderGroups is object)
                {
                    _BtnNewUderGroups.Click += v;
                }
            }
        }

        private ButtonItem _BtnEdit;

        /// <summary>
        /// The only command whose enabled state follows the v flag of Enabled_DisableControl. It
        /// starts disabled after Load and is enabled by the first node click.
        /// </summary>
        private ButtonItem BtnEdit
        {
            get
            {
                return _BtnEdit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMEdit_Click;
                if (_BtnEdit is object)
                {
                    _BtnEdit.Click -= v;
                }

                _BtnEdit = value;
                if (_BtnEdit is object)
                {
                    _BtnEdit.Click += v;
                }
            }
        }

        private ButtonItem _BtnDelete;

        private ButtonItem BtnDelete
        {
            get
            {
                return _BtnDelete;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMDelete_Click;
                if (_BtnDelete is object)
                {
                    _BtnDelete.Click -= v;
                }

                _BtnDelete = value;
                if (_BtnDelete is object)
                {
                    _BtnDelete.Click += v;
                }
            }
        }

        private ButtonItem _ButtonItem19;

        /// <summary>
        /// Drop-down holding BtnDashBoard, BtnFileDashBoard and BtnDashBoardDelete, which run the
        /// handlers of TSMDashBoard, TSMFileDashBoard and TSMDashBoardDelete.
        /// </summary>
        private ButtonItem ButtonItem19
        {
            get
            {
                return _ButtonItem19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem19 = value;
            }
        }

        private ButtonItem _BtnDashBoard;

        /// <summary>
        /// Disabled together with TSMDashBoard whenever a node with an idversion above 0 is
        /// clicked, and re-enabled by the reset at the start of the next click.
        /// </summary>
        private ButtonItem BtnDashBoard
        {
            get
            {
                return _BtnDashBoard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMDashBoard_Click;
                if (_BtnDashBoard is object)
                {
                    _BtnDashBoard.Click -= v;
                }

                _BtnDashBoard = value;
                if (_BtnDashBoard is object)
                {
                    _BtnDashBoard.Click += v;
                }
            }
        }

        private ButtonItem _BtnFileDashBoard;

        /// <summary>
        /// Follows TSMFileDashBoard: both are switched off together for dashboard nodes and back on
        /// by the click reset.
        /// </summary>
        private ButtonItem BtnFileDashBoard
        {
            get
            {
                return _BtnFileDashBoard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = TSMFileDashBoard_Click;
                if (_BtnFileDashBoard is object)
                {
                    _BtnFileDashBoard.Click -= v;
                }

                _BtnFileDashBoard = value;
                if (_BtnFileDashBoard is object)
                {
                    _BtnFileDashBoard.Click += v;
                }
            }
        }

        private ButtonItem _BtnDashBoardDelete;

        /// <summary>
        /// Ribbon twin of TSMDashBoardDelete. The two enablement methods always set them together,
        /// off by default and on only for a dashboard node.
        /// </summary>
        private ButtonItem BtnDashBoardDelete
        {
            get
            {
                return _BtnDashBoardDelete;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler v = BtnDashBoardDelete_Click;
                if (_BtnDashBoardDelete is object)
                {
                    _BtnDashBoardDelete.Click -= v;
                }

                _BtnDashBoardDelete = value;
                if (_BtnDashBoardDelete is object)
                {
                    _BtnDashBoardDelete.Click += v;
                }
            }
        }

        private Bar _Bar1;

        /// <summary>
        /// Dock bar inside DockSite2. Its single DockContainerItem1 shows PanelDockContainer1,
        /// which holds the tree.
        /// </summary>
        private Bar Bar1
        {
            get
            {
                return _Bar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Bar1 = value;
            }
        }

        private PanelDockContainer _PanelDockContainer1;

        /// <summary>
        /// Container that hosts trw2, which docks to fill it.
        /// </summary>
        private PanelDockContainer PanelDockContainer1
        {
            get
            {
                return _PanelDockContainer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PanelDockContainer1 = value;
            }
        }

        private DockContainerItem _DockContainerItem1;

        /// <summary>
        /// Dock item of Bar1 that shows PanelDockContainer1 as its content.
        /// </summary>
        private DockContainerItem DockContainerItem1
        {
            get
            {
                return _DockContainerItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DockContainerItem1 = value;
            }
        }

        private SuperTabControl _Stp;

        /// <summary>
        /// Tab control that fills the space beside DockSite2. Tabs are added only by
        /// trw_NodeMouseDoubleClick and can be closed from their own buttons or reordered by
        /// dragging. Its Controls collection is what the double-click handler scans to find an
        /// already open dashboard.
        /// </summary>
        private SuperTabControl Stp
        {
            get
            {
                return _Stp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Stp = value;
            }
        }

        private SuperTabItem _SuperTabItem1;

        /// <summary>
        /// This item is added to the ribbon's item list, not to Stp, and is attached to
        /// SuperTabControlPanel1.
        /// </summary>
        private SuperTabItem SuperTabItem1
        {
            get
            {
                return _SuperTabItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SuperTabItem1 = value;
            }
        }

        private SuperTabControlPanel _SuperTabControlPanel1;

        private SuperTabControlPanel SuperTabControlPanel1
        {
            get
            {
                return _SuperTabControlPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SuperTabControlPanel1 = value;
            }
        }

        private ButtonItem _btnShowDashboard;

        /// <summary>
        /// Third button of RibbonBar3. It shows the chart1 resource, the same image that Loadtree
        /// uses for dashboard nodes.
        /// </summary>
        internal virtual ButtonItem btnShowDashboard
        {
            get
            {
                return _btnShowDashboard;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The show-dashboards button runs ButtonItem15_Click.
                EventHandler v = ButtonItem15_Click;
                if (_btnShowDashboard is object)
                {
                    _btnShowDashboard.Click -= v;
                }

                _btnShowDashboard = value;
                if (_btnShowDashboard is object)
                {
                    _btnShowDashboard.Click += v;
                }
            }
        }

        private AdvTree _AdvTree1;

        private AdvTree AdvTree1
        {
            get
            {
                return _AdvTree1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AdvTree1 = value;
            }
        }

        private TreeView _trw2;

        /// <summary>
        /// Tree of groups, subgroups and dashboards, rebuilt by Loadtree. Each node's Tag holds its
        /// data row, and the command handlers read that row through SelectedNode.
        /// </summary>
        internal virtual TreeView trw2
        {
            get
            {
                return _trw2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A single click drives command enablement, and a double click opens dashboard
                // tabs.
                TreeNodeMouseClickEventHandler v1 = trw_NodeMouseClick;
                TreeNodeMouseClickEventHandler v2 = trw_NodeMouseDoubleClick;
                TreeNodeMouseClickEventHandler v3 = trw_NodeMouseDoubleClick;
                if (_trw2 is object)
                {
                    _trw2.NodeMouseClick -= v1;
                    _trw2.NodeMouseDoubleClick -= v2;
                    _trw2.NodeMouseDoubleClick -= v3;
                }

                _trw2 = value;
                if (_trw2 is object)
                {
                    _trw2.NodeMouseClick += v1;
                    _trw2.NodeMouseDoubleClick += v2;
                    _trw2.NodeMouseDoubleClick += v3;
                }
            }
        }

        /// <summary>
        /// Holds the idversion of the dashboard last opened by double-click, which names its tab
        /// and panel.
        /// </summary>
        private int IdControl;

        /// <summary>
        /// Used only for its nvl method, which is called with a column value and a default before
        /// comparing or converting.
        /// </summary>
        private ClsDashboard cls;

        /// <summary>
        /// Load is hooked here rather than in the designer. cls must exist before Load runs,
        /// because filltree and the click handlers call cls.nvl.
        /// </summary>
        public FrmMainDesign_New()
        {
            Load += FrmMainDesign_New_Load;
            // Starts at 1, and each double click that reaches a dashboard leaf overwrites it.
            IdControl = 1;
            cls = new ClsDashboard();
            InitializeComponent();
        }

        /// <summary>
        /// Opens FrmObjects modally for a new top-level group, then rebuilds the tree whether or
        /// not anything was saved, because the dialog result is not checked. Every FrmObjects and
        /// FrmDashBoard built here takes 169 as its first argument.
        /// </summary>
        private void TSMNew_Click(object sender, EventArgs e)
        {
            // Passing -1 in both id slots asks for a top-level group. Mode 1 is shared with the
            // subgroup command, while edit passes 2.
            var FrmObjects = new FrmObjects(169, 1, -1, -1);
            FrmObjects.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here before the tree is reloaded.
            FrmObjects.Dispose();
            // This form keeps no data apart from the tree, so reloading is how changes stored by
            // FrmObjects become visible.
            Loadtree();
        }

        /// <summary>
        /// Rebuilds the whole tree from the data on every call. Clearing the nodes also drops the
        /// current selection.
        /// </summary>
        private void Loadtree()
        {
            // Each load makes its own ClsDashboard and a new ImageList, and filltree hands that
            // ImageList to trw2 as its image list.
            var dbLayar = new ClsDashboard();
            DataTable dbLayer_dt;
            var imgLst = new ImageList();
            trw2.Nodes.Clear();
            // The order of these two calls fixes the indices used in filltree and FillChild:
            // "chart" is 0 and "notepad" is 1. Swapping them swaps the icons.
            imgLst.Images.Add("chart", My.Resources.Resources.chart1);
            imgLst.Images.Add("notepad", My.Resources.Resources.notepad1);
            // The returned rows must carry ID, obj_id, idversion, Title and Name for the tree
            // builders. The handlers also read Obj_Id and FILE_NAME, through case-insensitive name
            // matches.
            dbLayer_dt = dbLayar.getdashboardGroupList(false, true, false);
            // A null or empty result leaves the tree cleared and skips filltree, so the ImageList
            // is not attached.
            if (dbLayer_dt is object && dbLayer_dt.Rows.Count > 0)
            {
                // adding image column.
                dbLayer_dt.Columns.Add("idimage", Type.GetType("System.Int32"));
                // The table must have at least one row to get here, but filltree still checks for
                // null on its own.
                filltree(dbLayer_dt, imgLst);
            }
        }
        // For filling TreeView
        private void filltree(DataTable dt, ImageList imaglst)
        {
            // The image list is attached before any node is added, so the indices 0 and 1 set
            // below resolve against it.
            trw2.ImageList = imaglst;
            if (dt is object)
            {
                // Roots are taken in table order, and each root's whole subtree is built
                // depth-first by FillChild before the next root row is examined.
                foreach (DataRow dr in dt.Rows)
                {
                    // A row is a root when its obj_id, passed through nvl with 0, equals 0. The
                    // comparison is VB late-bound, so a zero of any boxed numeric type matches.
                    if (Operators.ConditionalCompareObjectEqual(cls.nvl(dr["obj_id"], 0), 0, false))
                    {
                        var trparent = new TreeNode();
                        trparent.Text = dr["Title"].ToString();
                        trparent.Name = dr["Name"].ToString();
                        // A root node's Tag is the DataRow itself.
                        trparent.Tag = dr;
                        // An idversion above 0 marks the row as a dashboard, which gets image 0
                        // ("chart"). Any other row gets image 1 ("notepad"). FillChild applies the
                        // same rule.
                        if (Operators.ConditionalCompareObjectGreater(cls.nvl(dr["idversion"], 0), 0, false))
                        {
                            trparent.SelectedImageIndex = 0;
                            trparent.StateImageIndex = 0;
                            trparent.ImageIndex = 0;
                        }
                        else
                        {
                            trparent.SelectedImageIndex = 1;
                            trparent.StateImageIndex = 1;
                            trparent.ImageIndex = 1;
                        }

                        trparent.Expand();
                        // filling the parent node
                        trw2.Nodes.Add(trparent);
                        // calling the child node by passing parameters(Parent,id,datatable)
                        FillChild(trparent, dr["ID"].ToString(), dt);
                    }
                }

                // Expands every level, overriding the Expand and Collapse calls made on single
                // nodes while building.
                trw2.ExpandAll();
            }
        }

        /// <summary>
        /// Adds the rows whose obj_id equals ParentId under the given node, then recurses into each
        /// one. Recursion stops only at rows that no other row names in obj_id, so the parent links
        /// in the data must form a tree with no cycles.
        /// </summary>
        public void FillChild(TreeNode parent, string ParentId, DataTable dt)
        {
            // Each level filters its own copy of the table. The loop below walks this copy's
            // DefaultView while deeper calls set their own RowFilter, and a shared view would have
            // its filter replaced under the outer loop. Because of this, every node costs one full
            // copy of the table.
            DataTable Dt1 = dt.Copy();
            // ParentId is put into the expression as text, so an ID of 7 gives the filter "
            // obj_id=7". A DBNull ID turns into an empty string, which leaves " obj_id=" and makes
            // setting the filter throw.
            Dt1.DefaultView.RowFilter = " obj_id=" + ParentId;
            // The nodes passed in here are always new and empty. Clearing them means a repeated
            // call on the same node replaces its children instead of doubling them.
            parent.Nodes.Clear();        // First to clear existing node
                                         // After filtering filling the node by for each loop
            foreach (DataRowView dr in Dt1.DefaultView)
            {
                var tr = new TreeNode();
                tr.Text = dr["Title"].ToString();
                // Child nodes carry a DataRowView in Tag, while root nodes carry a DataRow. The
                // handlers read both by column name through late binding, so lookups such as "ID",
                // "id", "TITLE" and "Title" resolve the same way. They rely on column names
                // matching without regard to case when only one column fits.
                tr.Tag = dr;
                tr.Name = dr["Name"].ToString();
                if (Operators.ConditionalCompareObjectGreater(cls.nvl(dr["idversion"], 0), 0, false))
                {
                    tr.SelectedImageIndex = 0;
                    tr.StateImageIndex = 0;
                    tr.ImageIndex = 0;
                }
                else
                {
                    // Any idversion of 0 or below, or a null value, which nvl turns into 0, falls
                    // into this branch and gets the "notepad" image.
                    tr.SelectedImageIndex = 1;
                    tr.StateImageIndex = 1;
                    tr.ImageIndex = 1;
                }

                // This has no lasting effect, because filltree calls ExpandAll once the whole tree
                // is built.
                tr.Collapse();
                // filling the child nodes
                parent.Nodes.Add(tr);
                // recursive calling to get unlimited level
                FillChild(tr, dr["Id"].ToString(), dt.Copy());
            }
        }

        /// <summary>
        /// Adds a subgroup under the selected node. The selection guard below has to pass before
        /// the form opens.
        /// </summary>
        private void TSMNewUderGroups_Click(object sender, EventArgs e)
        {
            FrmObjects FrmObjects;
            try
            {
                // Only the exception matters here. With no selected node, or a Tag without an ID
                // column, the read throws, and the catch shows the prompt and returns.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep VB's Err object in step with the
                // caught exception.
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // The selected node's ID goes in the third argument, the slot TSMEdit_Click fills with
            // a node's Obj_Id, so the new group is placed under the selection.
            FrmObjects = new FrmObjects(169, 1, Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null)), -1);
            // The dialog result is not checked, so the tree is reloaded after any close.
            FrmObjects.ShowDialog();
            FrmObjects.Dispose();
            Loadtree();
        }

        /// <summary>
        /// Opens FrmObjects in mode 2 for the selected group or subgroup. Unlike the create
        /// commands, the tree is not reloaded after the dialog closes.
        /// </summary>
        private void TSMEdit_Click(object sender, EventArgs e)
        {
            FrmObjects FrmObjects;
            try
            {
                // Same selection guard as in TSMNewUderGroups_Click.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا گروه یا زیر گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // The edit form receives the parent's Obj_Id, with -1 as the nvl default, followed by
            // the node's own ID.
            FrmObjects = new FrmObjects(169, 2, Conversions.ToInteger(cls.nvl(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Obj_Id" }, null), -1)), Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null)));
            FrmObjects.ShowDialog();
            FrmObjects.Dispose();
        }

        private void TSMDelete_Click(object sender, EventArgs e)
        {
            ClsDashboard dbLayer;
            try
            {
                // Same selection guard as in TSMNewUderGroups_Click.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا گروه یا زیر گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // MessageBox.Show is called late-bound, and its result is compared with
            // DialogResult.No. Only No stops here, and Yes continues. The prompt is the fixed
            // question with the node's TITLE joined to it.
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(null, typeof(MessageBox), "Show", new object[] { Operators.AddObject("آیا گروه یا زیر گروه انتخابی خذف گردد نام گروه/زیرگروه : ", NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "TITLE" }, null)), "سوال", MessageBoxButtons.YesNo }, null, null, null), DialogResult.No, false))
                return;
            // This object is created only after the user confirms.
            dbLayer = new ClsDashboard();
            // GetNodeCount(true) on the TreeView counts every node in the whole tree, not just the
            // selection. Deletion is refused while the tree holds a single node, so the last group
            // is never removed.
            if (!(trw2.GetNodeCount(true) > 1))
                MessageBox.Show("امکان حذف این گروه وجود ندارد", "پیغام");
            else
            {
                // The delete commands are disabled for nodes with descendants in
                // EnabledOrDisableControl.
                dbLayer.DeleteObjects(Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null)));
                MessageBox.Show("حذف انجام شد", "پیغام");
                // The rebuild drops the deleted node and clears the selection, so the next command
                // needs a new click in the tree.
                Loadtree();
            }
        }

        private void TSMDashBoard_Click(object sender, EventArgs e)
        {
            string ParentCaption;
            FrmDashBoard FrmDashBoard;
            try
            {
                // Same selection guard as in TSMNewUderGroups_Click.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا زیر گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // If both the parent read and the fallback read of Title throw, the second exception
            // is not caught here and leaves the handler.
            ParentCaption = "";
            try
            {
                // A root node has no Parent, so this throws and the catch falls back to the node's
                // own Title. A top-level group therefore becomes its own parent caption.
                ParentCaption = Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Parent.Tag, new object[] { "TITLE" }, null));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ParentCaption = Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Title" }, null));
                ProjectData.ClearProjectError();
            }

            // Passing true with an empty file name and path creates a dashboard.
            // TSMFileDashBoard_Click passes false with the chosen file's name and full path
            // instead.
            FrmDashBoard = new FrmDashBoard(169, Conversions.ToInteger(cls.nvl(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Obj_Id" }, null), -1)), Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null)), Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Title" }, null)), ParentCaption, true, "", "");
            // The result of the dialog is not checked, and the tree is rebuilt after any close.
            FrmDashBoard.ShowDialog();
            FrmDashBoard.Dispose();
            Loadtree();
        }

        private void TSMFileDashBoard_Click(object sender, EventArgs e)
        {
            string ParentCaption, filename, FullPath;
            string[] stringSeparators;
            try
            {
                // Same selection guard as in TSMNewUderGroups_Click.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا زیر گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // Same parent-caption fallback as in TSMDashBoard_Click. A root node supplies its own
            // Title.
            ParentCaption = "";
            try
            {
                ParentCaption = Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Parent.Tag, new object[] { "TITLE" }, null));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ParentCaption = Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Title" }, null));
                ProjectData.ClearProjectError();
            }

            // Both values stay empty unless the dialog returns OK, and they are used only inside
            // that branch.
            filename = "";
            FullPath = "";
            // Cancelling the dialog changes nothing and leaves the tree as it is.
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                FullPath = OFD.FileName;
                // The file name is the text after the last backslash, so D:\Boards\sales.qvw gives
                // "sales.qvw". A path with no backslash is taken whole. Split always returns at
                // least one element, so the index is never negative.
                stringSeparators = FullPath.Split(new[] { @"\" }, StringSplitOptions.None);
                filename = stringSeparators[checked(stringSeparators.Count() - 1)];
                var FrmDashBoard = new FrmDashBoard(169, Conversions.ToInteger(cls.nvl(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Obj_Id" }, null), -1)), Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null)), Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "Title" }, null)), ParentCaption, false, filename, FullPath);
                FrmDashBoard.ShowDialog();
                FrmDashBoard.Dispose();
                // The tree is reloaded only when a file was chosen.
                Loadtree();
            }
        }

        /// <summary>
        /// Enablement is computed from e.Node, the node under the mouse, not from SelectedNode,
        /// which the command handlers read.
        /// </summary>
        private void trw_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Every command is reset to its default first, because EnabledOrDisableControl only
            // narrows from there. Without the reset, the state left by the previously clicked node
            // would carry over.
            Enabled_DisableControl(true, false);
            // Counts every descendant of the clicked node at all depths, not just its direct
            // children. A result of 0 means a leaf.
            int s = e.Node.GetNodeCount(true);
            var ctr = new Point();
            if (e.Button == MouseButtons.Right)
            {
                // The click position is relative to trw2, and cms1.Show is given trw2 as its
                // reference control, so the menu opens where the click happened.
                ctr.X = e.X;
                ctr.Y = e.Y;
                cms1.Show(trw2, ctr);
                // The state is applied just after the menu appears. Both branches compute the same
                // state, and they differ only in whether the menu is shown.
                EnabledOrDisableControl(Conversions.ToInteger(cls.nvl(NewLateBinding.LateIndexGet(e.Node.Tag, new object[] { "idversion" }, null), 0)), s);
            }
            else
            {
                EnabledOrDisableControl(Conversions.ToInteger(cls.nvl(NewLateBinding.LateIndexGet(e.Node.Tag, new object[] { "idversion" }, null), 0)), s);
            }
        }

        /// <summary>
        /// id is the clicked node's idversion, with 0 for null, and s is its descendant count. For
        /// example, a group with 3 descendants (0, 3) loses both delete commands. A leaf group (0,
        /// 0) keeps the defaults. A dashboard leaf (5, 0) keeps only dashboard delete, edit and new
        /// group.
        /// </summary>
        private void EnabledOrDisableControl(int id, int s)
        {
            // A node with descendants cannot be deleted, either as a group or as a dashboard file.
            if (s > 0)
            {
                // Menu items are found by the Name set in InitializeComponent. Renaming an item
                // makes this lookup return null and throw.
                cms1.Items["TSMDelete"].Enabled = false;
                cms1.Items["TSMDashBoardDelete"].Enabled = false;
                BtnDelete.Enabled = false;
                BtnDashBoardDelete.Enabled = false;
            }

            // An idversion above 0 marks a dashboard node. This block runs after the descendant
            // check, so for a dashboard node that has children the dashboard-delete commands end
            // up enabled. For example, idversion 5 with 2 children leaves TSMDashBoardDelete on.
            if (id > 0)
            {
                cms1.Items["TSMDashBoard"].Enabled = false;
                cms1.Items["TSMFileDashBoard"].Enabled = false;
                cms1.Items["TSMDelete"].Enabled = false;
                cms1.Items["TSMNewUderGroups"].Enabled = false;
                cms1.Items["TSMDashBoardDelete"].Enabled = true;
                BtnDashBoard.Enabled = false;
                BtnFileDashBoard.Enabled = false;
                BtnDelete.Enabled = false;
                BtnNewUderGroups.Enabled = false;
                BtnDashBoardDelete.Enabled = true;
            }
        }

        /// <summary>
        /// With enable true, this restores the defaults for a clicked node. With false it sets the
        /// startup state: delete, dashboard delete and new subgroup are off, and the
        /// dashboard-create commands are left as they are. Neither branch touches TSMEdit or the
        /// new-group commands.
        /// </summary>
        private void Enabled_DisableControl(bool enable, bool v)
        {
            if (enable)
            {
                // In the default state both delete-dashboard commands are off. Only
                // EnabledOrDisableControl turns them on, and only for a dashboard node.
                cms1.Items["TSMDashBoard"].Enabled = true;
                cms1.Items["TSMDelete"].Enabled = true;
                cms1.Items["TSMDashBoardDelete"].Enabled = false;
                cms1.Items["TSMFileDashBoard"].Enabled = true;
                cms1.Items["TSMNewUderGroups"].Enabled = true;
                BtnDashBoard.Enabled = true;
                BtnDelete.Enabled = true;
                BtnDashBoardDelete.Enabled = false;
                BtnNewUderGroups.Enabled = true;
                BtnFileDashBoard.Enabled = true;
            }
            else
            {
                // This branch runs only from Load. TSMDashBoard, TSMFileDashBoard and their ribbon
                // buttons are not touched, so they keep their initial enabled state.
                cms1.Items["TSMDelete"].Enabled = false;
                cms1.Items["TSMDashBoardDelete"].Enabled = false;
                cms1.Items["TSMNewUderGroups"].Enabled = false;
                BtnDelete.Enabled = false;
                BtnDashBoardDelete.Enabled = false;
                BtnNewUderGroups.Enabled = false;
            }

            // Only the ribbon edit button follows v.
            if (v)
                BtnEdit.Enabled = false;
            else
            {
                // The click handler passes false, so the first node click re-enables the ribbon
                // edit button that Load turned off. TSMEdit in the context menu is never disabled
                // by either method.
                BtnEdit.Enabled = true;
            }
        }

        private void trw_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The tree is disabled while a tab is built so that another click cannot start a
            // second build. Every exit path below turns it back on, including the catch, so any
            // new return must do the same.
            trw2.Enabled = false;
            try
            {
                // Group nodes have no idversion above 0 and open nothing.
                if (Operators.ConditionalCompareObjectLessEqual(cls.nvl(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "idversion" }, null), 0), 0, false))
                {
                    trw2.Enabled = true;
                    return;
                }

                // A DBNull FILE_NAME becomes an empty string here, so a dashboard without an
                // attached file opens nothing.
                if (NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "FILE_NAME" }, null).ToString().Trim().Length > 0)
                {
                    // Only a leaf opens a tab.
                    if (!(trw2.SelectedNode.GetNodeCount(true) > 0))
                    {
                        // IdControl is overwritten before the duplicate check, so it holds this
                        // node's idversion even when the dashboard is already open and no tab is
                        // added.
                        IdControl = Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "idversion" }, null));
                        bool bNew = true;
                        int i = 0;
                        // There is one tab per dashboard version. An open one is recognised by the
                        // panel name set in createSuperTabControlPanel, so double-clicking the
                        // same node again leaves the existing tab alone. For example, idversion 42
                        // is found as "SuperTabControlPanel_42".
                        int loopTo = checked(Stp.Controls.Count - 1);
                        // The false argument makes CompareString compare in binary mode, so the
                        // match is case-sensitive. The single "|" evaluates both name comparisons
                        // for each control before the branch is taken.
                        for (i = 0; i <= loopTo; i++)
                        {
                            if (Operators.CompareString(Stp.Controls[i].Name, "SuperTabControlPanel_" + IdControl.ToString(), false) == 0 | Operators.CompareString(Stp.Controls[i].Name, "SuperTabItem_" + IdControl.ToString(), false) == 0)
                            {
                                bNew = false;
                                break;
                            }
                        }

                        if (bNew)
                        {
                            Control ctr = new Control();
                            // createBI receives IdControl for the control's name and the same
                            // idversion again for Initialize, so the name and the content refer to
                            // the same version.
                            ctr = createBI(IdControl, Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "idversion" }, null)));
                            var superTabItem = new SuperTabItem();
                            var superTabControlPanel = new SuperTabControlPanel();
                            superTabControlPanel = createSuperTabControlPanel(IdControl, superTabItem, (BI)ctr);
                            // The tab caption is the node's TITLE, read through a case-insensitive
                            // column match.
                            superTabItem = createSuperTabitem(IdControl, Conversions.ToString(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "TITLE" }, null)), superTabControlPanel);
                            Stp.ControlBox.SubItems.AddRange(new BaseItem[] { Stp.ControlBox.CloseBox, Stp.ControlBox.MenuBox });
                            // The panel goes into Stp.Controls, where the next double click looks
                            // for its name, before the tab item is added to Stp.Tabs.
                            Stp.Controls.Add(superTabControlPanel);
                            Stp.Tabs.AddRange(new BaseItem[] { superTabItem });
                        }
                    }
                }

                trw2.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Any failure while building the tab is reported with its message, and the tree is
                // enabled again.
                MessageBox.Show(ex.Message, "پیغام");
                trw2.Enabled = true;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Builds the panel that hosts the dashboard control, filling the tab. TabIndex is set to
        /// the dashboard id.
        /// </summary>
        private SuperTabControlPanel createSuperTabControlPanel(int i, SuperTabItem TabItem, BI bi)
        {
            var superTabControlPanel1 = new SuperTabControlPanel();
            // The BI control is added to the panel first. It is already docked to fill, so it
            // takes the whole panel.
            superTabControlPanel1.Controls.Add(bi);
            superTabControlPanel1.ColorSchemeStyle = eDotNetBarStyle.Metro;
            superTabControlPanel1.Dock = DockStyle.Fill;
            superTabControlPanel1.Location = new Point(0, 26);
            // This name is the key the double-click handler searches for in Stp.Controls. Changing
            // its format lets the same dashboard open in more than one tab.
            superTabControlPanel1.Name = "SuperTabControlPanel_" + i.ToString();
            superTabControlPanel1.Size = new Size(807, 551);
            superTabControlPanel1.TabIndex = i;
            superTabControlPanel1.TabItem = TabItem;
            return superTabControlPanel1;
        }

        private SuperTabItem createSuperTabitem(int i, string text, SuperTabControlPanel SuperTabControlPanel)
        {
            var SuperTabItem = new SuperTabItem();
            // AttachedControl links this tab to its panel, so selecting the tab shows that panel,
            // and CloseButtonVisible puts a close button on this tab.
            SuperTabItem.AttachedControl = SuperTabControlPanel;
            SuperTabItem.CloseButtonVisible = true;
            SuperTabItem.GlobalItem = false;
            // The name follows the same "_" + id pattern as the panel.
            SuperTabItem.Name = "SuperTabItem_" + i.ToString();
            SuperTabItem.Text = text;
            return SuperTabItem;
        }

        /// <summary>
        /// Builds the dashboard control named "BI_" + id in design mode. All properties are set
        /// before Initialize receives the version to show.
        /// </summary>
        private BI createBI(int i, int idversion)
        {
            var New_BI = new BI();
            New_BI.Name = "BI_" + i.ToString();
            New_BI.RightToLeft = RightToLeft.Yes;
            // isDesign and bshowDashboardlist are set here for BI's own use. This form never reads
            // them again.
            New_BI.isDesign = true;
            New_BI.bshowDashboardlist = false;
            New_BI.Dock = DockStyle.Fill;
            New_BI.Initialize(idversion);
            return New_BI;
        }

        private void BtnDashBoardDelete_Click(object sender, EventArgs e)
        {
            // Unlike TSMDelete_Click, this handler creates its ClsDashboard before the selection
            // guard and asks no parent-count question.
            var dbLayer = new ClsDashboard();
            try
            {
                // Same selection guard as in TSMNewUderGroups_Click.
                if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "ID" }, null), 0, false))
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("لطفا زیر گروه را از منو درختی انتخاب نمایید", "پیغام");
                ProjectData.ClearProjectError();
                return;
            }

            // Only Yes deletes, but the tree is reloaded either way.
            if (MessageBox.Show("آیا فایل داشبورد حذف شود؟", "سوال", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Conversions.ToInteger throws on a DBNull idversion. This command is enabled only
                // for nodes whose idversion is above 0.
                dbLayer.DeleteDashboardFile(Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "idversion" }, null)), Conversions.ToInteger(NewLateBinding.LateIndexGet(trw2.SelectedNode.Tag, new object[] { "id" }, null)));
                // The second argument comes from the column "id", the same column that the other
                // handlers read as "ID".
                MessageBox.Show("حذف فایل داشبورد انجام شد", "پیغام");
            }

            Loadtree();
        }

        private void FrmMainDesign_New_Load(object sender, EventArgs e)
        {
            // Loads the tree first, then sets the startup state, with delete, new subgroup and the
            // edit button off until a node is clicked.
            Loadtree();
            Enabled_DisableControl(false, true);
        }

        /// <summary>
        /// Opens the list of designed dashboards modally with admin rights, and disposes it after
        /// it closes.
        /// </summary>
        private void ButtonItem15_Click(object sender, EventArgs e)
        {
            var FrmPresentBI = new FrmPresentBIWin8();
            // isAdmin is set before ShowDialog, so the value is already in place when the dialog
            // loads and shows.
            FrmPresentBI.isAdmin = true;
            FrmPresentBI.ShowDialog();
            FrmPresentBI.Dispose();
        }
    }
}
