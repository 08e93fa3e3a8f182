/*
 * Builds a vertical, right-to-left side menu on a DotNetBar RibbonBar from a per-role table of
 * menu rows, and keeps a window list of the MDI children that are open. The constructor loads the
 * table for the current role; init, called once the menu has a parent, fills the tree through the
 * recursive FillTree and styles the bar, and FormList must be set before it. Clicking a form row
 * checks its license, then either brings an already open form forward or raises that row's open
 * handler and adds a window entry. MDI activation, form closing and the window list share three
 * collections kept in step by index: lstOpenForm, lstOpenFormProperty and objWindow's sub items.
 * The first paint hooks the host form's events and adds a footer.
 */
using DevComponents.DotNetBar;
using RenraTo;
using MelteZo.MenuMaker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using static RenraTo.ClsSyConstants;

namespace MelteZo
{
    public class Menu : RibbonBar
    {
        /// <summary>
        /// Forms the menu is tracking, in the order first seen; index i here matches index i in
        /// lstOpenFormProperty and in objWindow.SubItems.
        /// </summary>
        private List<Form> lstOpenForm = new List<Form>();
        /// <summary>
        /// Menu entry of each tracked form, by the same index as lstOpenForm; a form opened outside
        /// the menu gets an entry named by its hash code.
        /// </summary>
        public List<treeNodeProperty> lstOpenFormProperty = new List<treeNodeProperty>();
        /// <summary>
        /// The form whose closing was handled last; Menu_MdiChildActivate skips it so a form still
        /// listed among the MDI children while it closes is not tracked again.
        /// </summary>
        private Form frmlastClosed;
        /// <summary>
        /// Menu rows for the current role; FillTree narrows its DefaultView with RowFilter for each
        /// level of the tree.
        /// </summary>
        private DataTable dtMenuMaker;
        /// <summary>
        /// Icon of the last clicked menu item, given to the next form that Menu_MdiChildActivate
        /// starts tracking.
        /// </summary>
        private System.Drawing.Icon IconOpeningFormIcom;
        private string _UserName;
        public List<treeNodeProperty> lsForms;
        private Image _MainFormbackGround;
        private RibbonTabItem _Item;
        private treeNodeProperty _ItemProperty;
        /// <summary>
        /// Role id from ClsSetUserAccess; the parameterless constructor loads menu rows and icons
        /// only when it is above zero.
        /// </summary>
        private int _dcidRole = -1;
        /// <summary>
        /// Makes Menu_Paint wire up the host form once, on the first paint.
        /// </summary>
        private bool firsload = true;
        private System.ComponentModel.IContainer components;

        public string UserName { get => _UserName; set => _UserName = value; }
        public List<treeNodeProperty> FormList { get => lsForms; set => lsForms = value; }
        public Image MainFormbackGround { get => _MainFormbackGround; set => _MainFormbackGround = value; }

        /// <summary>
        /// Window button whose sub items list the open forms, one per tracked form.
        /// </summary>
        public ButtonItem objWindow = new ButtonItem();

        /// <summary>The menu entry of an open window: the one at its index in lstOpenForm.</summary>
        public treeNodeProperty EntryOf(Form frm) => lstOpenFormProperty[lstOpenForm.IndexOf(frm)];

        /// <summary>
        /// Runtime constructor; the menu table is loaded, and icons set up, only for a role id
        /// above zero.
        /// </summary>
        public Menu()
        {
            InitializeComponent();
            _dcidRole = ClsSetUserAccess._dcidRole;
            if (_dcidRole > 0)
            {
                dtMenuMaker = ClsMenuMaker.GetDataTableForTreeView(_dcidRole);
                frmSelectIcon.initIcons();
            }
        }
        /// <summary>
        /// Container constructor: loads the table for the current role id without checking it and
        /// uses the icon image list for Images.
        /// </summary>
        public Menu(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            _dcidRole = ClsSetUserAccess._dcidRole;
            dtMenuMaker = ClsMenuMaker.GetDataTableForTreeView(_dcidRole);
            this.Images = frmSelectIcon.initImageList();
        }

        public void init()
        {
            // The as cast yields null for any control that is not an MdiClient, so setting
            // BackColor throws and the empty catch moves on; only the MDI client area gets the
            // color.
            foreach (Control ctr in this.Parent.Controls)
            {
                try
                {
                    (ctr as MdiClient).BackColor = Color.FromArgb(250, 250, 250);
                }
                catch
                {

                }
            }


            objWindow.Text = "پنجره";
            objWindow.PopupSide = ePopupSide.Left;
            objWindow.AutoExpandOnClick = true;
            objWindow.FixedSize = new System.Drawing.Size(30, 30);
            objWindow.Image = global::MelteZo.Properties.Resources.windows_8__1_;
            objWindow.SubItemsChanged += new System.ComponentModel.CollectionChangeEventHandler(objWindow_SubItemsChanged);
            objWindow.ImageSmall = global::MelteZo.Properties.Resources.windows;
            objWindow.ImagePosition = eImagePosition.Right;

            ButtonItem buttonItemRefersh = new ButtonItem();
            buttonItemRefersh.Text = "  بروز رسانی";
            buttonItemRefersh.ForeColor = Color.White;
            // Ten pixels narrower than the bar, e.g. 240 for a 250-wide bar.
            buttonItemRefersh.FixedSize = new System.Drawing.Size(this.Width - 10, 30);
            buttonItemRefersh.Click += buttonItemRefersh_Click;

            LabelItem objlogo = new LabelItem();
            objlogo.Text = " ";
            objlogo.Font = new Font("Arial", 15);
            objlogo.ForeColor = Color.FromArgb(149, 117, 205);
            LabelItem objline2 = new LabelItem();
            objline2.Text = "____________________________________________________";
            objline2.Font = new Font("Arial", 3);
            objline2.ForeColor = Color.FromArgb(149, 117, 205);

            // The tree is built before the separator, logo and window button are added, so those
            // follow the menu rows in Items.
            FillTree(_Item, _ItemProperty);

            Items.Add(objline2);
            Items.Add(objlogo);
            Items.Add(objWindow);


            Color MainColor = Color.FromArgb(103, 58, 183);
            Color backColor = Color.FromArgb(167, 180, 10);

            this.BackgroundStyle.BackColor = MainColor;
            this.BackgroundMouseOverStyle.BackColor = MainColor;
            this.BackgroundStyle.BorderColor = MainColor;
            this.BackgroundStyle.BorderColor2 = MainColor;
            this.BackgroundMouseOverStyle.BorderColor = MainColor;
            this.BackgroundMouseOverStyle.BorderColor2 = MainColor;

            this.TitleStyle.BackColor = MainColor;
            this.TitleStyle.BackColor2 = MainColor;
            this.TitleStyleMouseOver.BackColor = MainColor;
            this.TitleStyleMouseOver.BackColor2 = MainColor;

            this.TitleStyle.TextColor = System.Drawing.Color.White;
            this.TitleStyleMouseOver.TextColor = System.Drawing.Color.White;
            this.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TitleStyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ForeColor = System.Drawing.Color.White;

            this.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.RightToLeft = RightToLeft.Yes;
            objWindow.ForeColor = MainColor;
        }


        private void buttonItemRefersh_Click(object sender, EventArgs e)
        {
            // Forwards the refresh click to whatever handler is in localEvent; nothing happens
            // when it is null.
            localEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Runs on each change to objWindow's sub items: one image when the window list is empty,
        /// the other when any form is listed.
        /// </summary>
        private void objWindow_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {
            (sender as ButtonItem).Image = (sender as ButtonItem).SubItems.Count == 0 ? global::MelteZo.Properties.Resources.windows_8__1_ : global::MelteZo.Properties.Resources.windows;
        }

        private void Menu_MdiChildActivate(object sender, EventArgs e)
        {
            // Takes the first MDI child that is neither tracked nor the form just closed, tracks
            // it and returns, so one activation adds at most one form.
            foreach (var frm in this.FindForm().MdiChildren)
            {
                if (!lstOpenForm.Contains(frm) && frmlastClosed != frm)
                {
                    SelnoLix.Cls.ClsSetting.ClsEvents.SetFormSize(frm, this.ParentForm);
                    frm.Icon = IconOpeningFormIcom;

                    lstOpenForm.Add(frm);
                    // Closing the form removes it from all three collections through
                    // RemoveFormFromWindow.
                    frm.FormClosing += Item_FormClosing;

                    // Item_Click sets bAddedByMenu before raising the open handler and adds the
                    // window entry itself, so an entry is made here only for a form opened some
                    // other way.
                    if (!bAddedByMenu)
                    {
                        treeNodeProperty MyEventHandler = new treeNodeProperty();
                        MyEventHandler.strName = frm.GetHashCode().ToString();
                        lstOpenFormProperty.Add(MyEventHandler);

                        RibbonTabItem item = new RibbonTabItem { Text = frm.Text, Tag = MyEventHandler };
                        item.Click += Item_Click;
                        objWindow.SubItems.Add(item);
                    }
                    // Reset after each new form so the next one is judged afresh.
                    bAddedByMenu = false;
                    return;
                }
            }
            // Reached only when no new form was found; the just-closed marker is cleared once an
            // activation has passed over it.
            frmlastClosed = null;
        }
        private void Item_FormClosing(object sender, FormClosingEventArgs e)
        {
            RemoveFormFromWindow(sender as Form);
        }
        /// <summary>
        /// Removes the same index from all three parallel collections and remembers the form as
        /// just closed. For an untracked form IndexOf gives -1, RemoveAt throws before anything
        /// changes, and the catch leaves the lists and frmlastClosed as they were.
        /// </summary>
        public void RemoveFormFromWindow(Form frm)
        {
            try
            {
                int indexOpenForm = lstOpenForm.IndexOf(frm);
                lstOpenForm.RemoveAt(indexOpenForm);
                lstOpenFormProperty.RemoveAt(indexOpenForm);
                objWindow.SubItems.Remove(objWindow.SubItems[indexOpenForm]);
                frmlastClosed = frm;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles clicks on form rows and on window entries alike, keyed by the treeNodeProperty
        /// in the item's Tag.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            try
            {
                IconOpeningFormIcom = (sender as RibbonTabItem).Icon;
                RibbonTabItem Item = (RibbonTabItem)sender;
                treeNodeProperty ItemProperty = (treeNodeProperty)Item.Tag;
                int daysleft = 0;
                // CheckForm decides whether the row's form may be opened and reports days left
                // through daysleft, which also picks the warning when it may not.
                if (SelnoLix.Cls.ClsSetting.ClsLock.CheckForm(ItemProperty.dcidDomainForm, out daysleft))
                {
                    // Already open: the form at the entry's index is restored and brought forward
                    // instead of opening a second copy.
                    if (lstOpenFormProperty.Contains(ItemProperty))
                    {
                        int index = lstOpenFormProperty.IndexOf(ItemProperty);
                        lstOpenForm[index].WindowState = FormWindowState.Normal;
                        lstOpenForm[index].BringToFront();
                        lstOpenForm[index].Refresh();
                    }
                    else
                    {
                        // Read by Menu_MdiChildActivate so it adds no second window entry for the
                        // form this handler opens.
                        bAddedByMenu = true;
                        // The event field doubles as storage for this row's open handler, which
                        // Invoke then runs on the control's thread and waits for.
                        MyEventHandler = ItemProperty.EventOpenForm;

                        this.Invoke(new Action(() => { MyEventHandler.Invoke(sender, e); }));
                        // The entry is appended here and the form by Menu_MdiChildActivate when
                        // its activation is handled, each list gaining one item, which keeps their
                        // indexes matching.
                        lstOpenFormProperty.Add(ItemProperty);


                        // A copy of the clicked item, given the icon for its image index, becomes
                        // the window entry at the same position as the new entry in
                        // lstOpenFormProperty.
                        RibbonTabItem item = (RibbonTabItem)Item.Clone();
                        item.Icon = frmSelectIcon.getIcon((Item as ButtonItem).ImageIndex);
                        item.Click += Item_Click;
                        objWindow.SubItems.Add(item);

                    }
                }
                else if (daysleft != 0)
                {
                    // A nonzero daysleft picks this expiry warning; zero picks the not-available
                    // warning below.
                    ZARA.Message.ShowMessage("کاربر گرامی مهلت استفاده از این آیتم به اتمام رسیده است.جهت استفاده از این آیتم با پشتیبانی شرکت تماس حاصل نمایید..", "مهلت استفاده!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    ZARA.Message.ShowMessage("کاربر گرامی این آیتم برای شما فعال نمی باشد.جهت خرید با واحد فروش شرکت تماس حاصل نمایید.", "عدم دسترسی", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Public handler field raised by the refresh button.
        /// </summary>
        public EventHandler localEvent;
        /// <summary>
        /// Adds the rows under ItemProperty to Item, or the top-level rows to the bar itself when
        /// Item is null, and recurses into any row that has children. Rows with dcidDomain 4 are
        /// left out at every level.
        /// </summary>
        private void FillTree(BaseItem Item, treeNodeProperty ItemProperty)
        {
            if (Item == null)
            {
                dtMenuMaker.DefaultView.RowFilter = " dcidDomain <> 4 AND dcidParent IS NULL";
            }
            else
            {
                dtMenuMaker.DefaultView.RowFilter = " dcidDomain <> 4 AND dcidParent =" + ItemProperty.dcid.ToString();
            }
            if (dtMenuMaker.DefaultView != null)
            {
                // ToTable copies the filtered rows, so the loop keeps its own rows even after the
                // recursion below changes RowFilter.
                foreach (DataRow row in dtMenuMaker.DefaultView.ToTable().Rows)
                {
                    // A row with bVisible false is skipped together with everything under it.
                    if (bool.Parse(row["bVisible"].ToString()))
                    {
                        BaseItem tab;
                        if (Item == null)
                        {
                            // Top-level rows are buttons that pop their children out to the left;
                            // width is the bar's less 40, e.g. 210 for a 250-wide bar.
                            tab = new ButtonItem();
                            (tab as ButtonItem).PopupSide = ePopupSide.Left;
                            (tab as ButtonItem).AutoExpandOnClick = true;
                            (tab as ButtonItem).FixedSize = new System.Drawing.Size(this.Width - 40, 30);
                            (tab as ButtonItem).ForeColor = Color.White;
                            var tabparent = tab as ButtonItem;

                            // A thin line goes before every top-level button except the first, so
                            // three buttons get two lines.
                            if (firstLineAdded)
                            {
                                LabelItem objline1 = new LabelItem();
                                objline1.Text = "____________________________________________________";
                                objline1.Font = new Font("Arial", 3);
                                objline1.ForeColor = Color.FromArgb(149, 117, 205);
                                this.Items.Add(objline1);
                            }
                            (tab as ButtonItem).ButtonStyle = eButtonStyle.ImageAndText;

                            (tab as ButtonItem).Icon = new System.ComponentModel.ComponentResourceManager(typeof(Main)).GetObject("buttonItem2.Icon") as Icon;
                            (tab as ButtonItem).ImagePaddingHorizontal = 30;
                            (tab as ButtonItem).ImagePaddingVertical = 10;
                            (tab as ButtonItem).ItemAlignment = eItemAlignment.Far;
                            (tab as ButtonItem).SubItemsExpandWidth = 14;

                            firstLineAdded = true;
                        }
                        else
                        {
                            // Lower levels are RibbonTabItems, which can in turn be passed as
                            // parent in the next call.
                            tab = new RibbonTabItem();
                            if (tab is RibbonTabItem)
                            {
                                var ribTab = (tab as RibbonTabItem);

                                ribTab.PopupSide = ePopupSide.Left;
                                (ribTab as ButtonItem).AutoExpandMenuItem = true;
                                // dcField_2 holds an image index and "-1" means no icon; e.g. "5"
                                // sets ImageIndex 5 and the icon frmSelectIcon returns for 5.
                                if (row["dcField_2"].ToString() != null && row["dcField_2"].ToString() != "-1")
                                {
                                    ribTab.ImageIndex = int.Parse(row["dcField_2"].ToString());
                                    ribTab.Icon = frmSelectIcon.getIcon(int.Parse(row["dcField_2"].ToString()));
                                }
                            }
                        }
                        var nodeProperty = new treeNodeProperty();
                        tab.Text = row["vcText"].ToString();
                        tab.Name = row["vcName"].ToString();
                        nodeProperty.dcid = int.Parse(row["dcid"].ToString());
                        tab.Visible = bool.Parse(row["bVisible"].ToString());
                        tab.Enabled = bool.Parse(row["bEnable"].ToString());

                        nodeProperty.strName = row["vcName"].ToString();
                        nodeProperty.strText = row["vcText"].ToString();
                        nodeProperty.dcidParent = ItemProperty.dcid;
                        nodeProperty.dcidDomain = int.Parse(row["dcidDomain"].ToString());
                        // dcField_1 is the form id that the license check and FindFormEventOpen
                        // match on.
                        nodeProperty.dcidDomainForm = int.Parse(row["dcField_1"].ToString());
                        nodeProperty.bEnable = bool.Parse(row["bEnable"].ToString());
                        nodeProperty.bvisible = bool.Parse(row["bVisible"].ToString());
                        // Only domain 3 rows open a form: they get the click handler and the open
                        // handler found in FormList.
                        if (nodeProperty.dcidDomain == 3)//برگ
                        {
                            tab.Click += new System.EventHandler(Item_Click);

                            nodeProperty.EventOpenForm = FindFormEventOpen(nodeProperty.dcidDomainForm).EventOpenForm;
                        }

                        // The tag carries the row's data to Item_Click.
                        tab.Tag = nodeProperty;

                        if (Item == null)
                        {
                            this.Items.Add(tab);
                        }
                        else
                        {
                            Item.SubItems.Add(tab);
                        }

                        // Probes for children of this row; FillTree sets the same filter again on
                        // entry, and the loop reads its copied table, so the probe disturbs
                        // neither.
                        dtMenuMaker.DefaultView.RowFilter = " dcidDomain <> 4 AND dcidParent =" + nodeProperty.dcid.ToString();
                        if (dtMenuMaker.DefaultView.ToTable().Rows.Count > 0)
                        {
                            FillTree(tab, nodeProperty);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Linear search of FormList for the first entry with the given form id; with no match it
        /// returns a new treeNodeProperty with a default EventOpenForm. FormList must be set, since
        /// foreach over a null list throws.
        /// </summary>
        private treeNodeProperty FindFormEventOpen(int dcidDomain)
        {
            foreach (var item in lsForms)
            {
                if (item.dcidDomainForm == dcidDomain)
                {
                    return item;
                }
            }
            return new treeNodeProperty();
        }
        /// <summary>
        /// Besides being raised by OnSomethingHappend, this field is assigned by Item_Click the
        /// open handler of the row being opened, so after a click it holds that handler alone.
        /// </summary>
        public event EventHandler MyEventHandler;
        protected void OnSomethingHappend(EventArgs e)
        {
            MyEventHandler?.Invoke(this, e);
        }

        /// <summary>
        /// Hooked to the host form's Load by Menu_Paint; like init it colors only an MdiClient,
        /// here among the menu's own controls, and the catch swallows the failed casts.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            foreach (Control ctr in this.Controls)
            {
                try
                {
                    (ctr as MdiClient).BackColor = Color.FromArgb(245, 245, 245);
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Set after the first top-level button so FillTree puts separator lines only between
        /// buttons.
        /// </summary>
        bool firstLineAdded = false;
        /// <summary>
        /// Set by Item_Click just before it opens a form and cleared by Menu_MdiChildActivate after
        /// it tracks the next new form.
        /// </summary>
        bool bAddedByMenu = false;
        /// <summary>
        /// By the first paint the menu sits on a host form, so its MDI activation and Load are
        /// hooked here and a 30-pixel footer is added; later paints do nothing.
        /// </summary>
        private void Menu_Paint(object sender, PaintEventArgs e)
        {
            if (firsload)
            {
                firsload = false;
                var form = this.FindForm();

                form.MdiChildActivate += Menu_MdiChildActivate;
                form.Load += Main_Load;

                Panel pnlFoter = new Panel()
                {
                    Height = 30,
                    Dock = DockStyle.Bottom,
                    BackColor = Color.White
                };
                form.Controls.Add(pnlFoter);


                LinkLabel lbFoter = new LinkLabel()
                {
                    Dock = DockStyle.Fill,
                    Size = new Size(200, 30),
                    AutoSize = false,
                    Font = new Font("b Koodak", 8, FontStyle.Bold),
                    TextAlign = ContentAlignment.MiddleCenter,
                    ForeColor = Color.FromArgb(66, 66, 66),
                    LinkColor = Color.FromArgb(66, 66, 66),
                    Text = "کلیه حقوق مادی و معنوی این سیستم متعلق به شرکت نمونه می باشد"
                };
                lbFoter.LinkClicked += LbFoter_LinkClicked;
                // The whole footer text is one link whose data is the address opened on click.
                lbFoter.Links.Add(0, lbFoter.Text.Length, "www.vendor.example");
                pnlFoter.Controls.Add(lbFoter);
            }

        }
        private void LbFoter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the clicked link's data to Process.Start.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// Disposes the designer components, if any, then the bar.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of look and layout; it also hooks Menu_Paint, through which the host form
        /// gets wired on first paint.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoSizeItems = false;
            this.BackColor = System.Drawing.Color.FromArgb(103, 58, 183);
            this.BackgroundImage = global::MelteZo.Properties.Resources.windows_8__1_;
            this.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.White;
            this.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.ResizeItemsToFit = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Menu_Paint);
            this.ResumeLayout(false);
        }
    }
}
