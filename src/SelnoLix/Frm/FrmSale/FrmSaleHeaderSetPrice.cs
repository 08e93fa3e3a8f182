/*
 * Loads one price-list record into a ClsSaleKalaPriceHeader object, lets the user edit its name,
 * description, date range and two flags, and writes it back. When either flag is ticked, saving
 * looks for another list holding it and asks the user. On Yes, the flag is cleared on that list
 * with the same object before this list is written. Because the single cls object is shared by
 * loading, clearing and saving, every write sets dcid itself. The dialog closes with OK after a
 * save and with Cancel on exit.
 */
namespace SelnoLix.Frm.FrmSale
{
    using static SelnoLix.Cls.ClsSale;
    using System;
    using System.Windows.Forms;
    using ZARA;

    /// <summary>
    /// Dialog that creates or edits one sale price list. Before saving, it asks before taking the
    /// default or active flag from another list.
    /// </summary>
    public class FrmSaleHeaderSetPrice : ZARAForm
    {
        /// <summary>
        /// Id passed to the constructor. On save it is copied into cls.dcid, so a form opened for a
        /// new list passes its non-positive id to Write.
        /// </summary>
        private int dcid;
        /// <summary>
        /// Reused for loading this list, clearing flags on other lists and the final write. Its
        /// fields hold whichever record was last filled.
        /// </summary>
        private ClsSaleKalaPriceHeader cls = new ClsSaleKalaPriceHeader();
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ثبتToolStripMenuItem;
        private ToolStripMenuItem خروجToolStripMenuItem;
        private CheckBox chk_bDefault;
        private Label label3;
        private CheckBox chk_bActive;
        private Label label2;
        private RichTextBox txt_vcExplain;
        private ZARA.Controls.DatePicker txt_dDateFrom;
        private Label label4;
        private Label label1;
        private BraroRio.Controls.ButtonA btnExit;
        private TextBox txt_vcName;
        private BraroRio.Controls.ButtonA btnSave;
        private ZARA.Controls.DatePicker txt_dDateTO;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

        /// <summary>
        /// A positive id opens that list for editing. Any other value opens an empty form for a new
        /// list.
        /// </summary>
        public FrmSaleHeaderSetPrice(int _dcid)
        {
            this.dcid = _dcid;
            // Must run before FillForm, which writes into the controls created here.
            this.InitializeComponent();
            if (this.dcid > 0)
            {
                this.FillForm();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Nothing is written on this path. The caller only sees Cancel.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// F5 and the hidden menu item also route here, so the checks run whichever way the save is
        /// started.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Id of the other list whose default flag will be cleared. It stays null when the box
            // is unticked, no other list holds the flag, or the check finds none.
            int? otherDefault = null;
            if (this.chk_bDefault.Checked)
            {
                // The current list is left out of the query, so saving a list that already holds
                // the default flag does not prompt again. Only the first matching row is checked
                // and cleared.
                System.Data.DataTable table = this.cls.Select_All(" where bDefault=1 and dcid<>" + this.dcid.ToString(), "");
                // A null or empty table means no other list holds the flag, so the save goes on
                // without a prompt.
                if ((table != null) && (table.Rows.Count > 0))
                {
                    if (ZARA.Message.ShowMessage(((table.Rows[0]["vcName"].ToString() + " به عنوان قیمت گذاری پیش فرض در نظر گرفته شده است.") + "آیا می خواهید این مورد،به عنوان  قیمت گذاری پیش فرض ثبت شود؟"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The other list's cleared flag is written only after both prompts are
                        // answered, just before this list is saved.
                        otherDefault = int.Parse(table.Rows[0]["dcid"].ToString());
                    }
                    else
                    {
                        // Answering No cancels the whole save and keeps the dialog open.
                        return;
                    }
                }
            }
            if (this.chk_bActive.Checked)
            {
                // The same check as for the default flag, applied to the active flag.
                System.Data.DataTable table2 = this.cls.Select_All(" where bActive=1 and dcid<>" + this.dcid.ToString(), "");
                if ((table2 != null) && (table2.Rows.Count > 0))
                {
                    if (ZARA.Message.ShowMessage(((table2.Rows[0]["vcName"].ToString() + " فعال می باشد.") + "آیا می خواهید این مورد،به عنوان  قیمت گذاری  فعال در نظر گرفته شود؟"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Fill loads the other list, and its id is set again before Write so the
                        // write targets it. For example, with list 7 active and list 3 being
                        // edited, Write runs on list 7 with bActive false.
                        this.cls.Fill(int.Parse(table2.Rows[0]["dcid"].ToString()));
                        this.cls.bActive = false;
                        this.cls.dcid = int.Parse(table2.Rows[0]["dcid"].ToString());
                        this.cls.Write();
                        this.chk_bActive.Checked = true;
                    }
                    else
                    {
                        // Answering No stops the save here. No default flag has been cleared on
                        // another list yet.
                        return;
                    }
                }
            }
            // Reached only after every prompt shown was answered Yes, so at most one other list
            // loses its default flag here.
            if (otherDefault.HasValue)
            {
                this.cls.Fill(otherDefault.Value);
                this.cls.bDefault = false;
                this.cls.dcid = otherDefault.Value;
                this.cls.Write();
            }
            // Reset the id on every save, because the steps above may have filled this same object
            // with another list's record.
            this.cls.dcid = this.dcid;
            this.cls.vcExplain = this.txt_vcExplain.Text;
            this.cls.vcName = this.txt_vcName.Text;
            // Both dates are always stored as non-null values, whatever the pickers show.
            this.cls.dFromDate = new DateTime?(this.txt_dDateFrom.SelectedDateTime);
            this.cls.dToDate = new DateTime?(this.txt_dDateTO.SelectedDateTime);
            this.cls.bActive = this.chk_bActive.Checked;
            this.cls.bDefault = this.chk_bDefault.Checked;
            this.cls.Write();
            // OK tells the caller that this list was written.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Called only from the constructor, and only for a positive id.
        /// </summary>
        private void FillForm()
        {
            this.cls.Fill(this.dcid);
            this.txt_vcName.Text = this.cls.vcName;
            this.txt_vcExplain.Text = this.cls.vcExplain;
            // A missing date shows as DateTime.MinValue, and that value is saved back unless the
            // user changes it.
            this.txt_dDateFrom.SelectedDateTime = this.cls.dFromDate.GetValueOrDefault();
            this.txt_dDateTO.SelectedDateTime = this.cls.dToDate.GetValueOrDefault();
            // Setting these boxes from the record lets a list that already holds a flag skip its
            // prompt on save, because the queries leave out its own id.
            this.chk_bActive.Checked = this.cls.bActive;
            this.chk_bDefault.Checked = this.cls.bDefault;
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // The container holds both buttons, which were created with it.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu strip is hidden but set as MainMenuStrip. Its items carry F5 and F4, as do the
        /// buttons' own shortcut lists, and both lead to the same save and exit handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleHeaderSetPrice));
            this.menuStrip1 =new MenuStrip();
            this.ثبتToolStripMenuItem =new ToolStripMenuItem();
            this.خروجToolStripMenuItem =new ToolStripMenuItem();
            this.chk_bDefault =new CheckBox();
            this.label3 =new Label();
            this.chk_bActive =new CheckBox();
            this.label2 =new Label();
            this.txt_vcExplain =new RichTextBox();
            this.txt_dDateFrom =new ZARA.Controls.DatePicker();
            this.label4 =new Label();
            this.label1 =new Label();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.txt_vcName =new TextBox();
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.txt_dDateTO =new ZARA.Controls.DatePicker();
            this.groupPanel2 =new DevComponents.DotNetBar.Controls.GroupPanel();
            this.menuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            base.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(0x194, 0x1e);
            this.lbFormText.Text = "                                               ";
            this.menuStrip1.ForeColor = System.Drawing.Color.DimGray;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ثبتToolStripMenuItem, this.خروجToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(0x1c5, 0x18);
            this.menuStrip1.TabIndex = 0x2d;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            this.ثبتToolStripMenuItem.Name = "ثبتToolStripMenuItem";
            this.ثبتToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.ثبتToolStripMenuItem.Size = new System.Drawing.Size(0x26, 0x14);
            this.ثبتToolStripMenuItem.Text = "ثبت";
            this.ثبتToolStripMenuItem.Click += new EventHandler(this.btnSave_Click);
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeys = Keys.F4;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(0x2c, 0x14);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new EventHandler(this.btnExit_Click);
            this.chk_bDefault.AutoSize = true;
            this.chk_bDefault.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.chk_bDefault.ForeColor = System.Drawing.Color.Black;
            this.chk_bDefault.Location = new System.Drawing.Point(0xe4, 0x70);
            this.chk_bDefault.Name = "chk_bDefault";
            this.chk_bDefault.RightToLeft = RightToLeft.Yes;
            this.chk_bDefault.Size = new System.Drawing.Size(0x4f, 0x1b);
            this.chk_bDefault.TabIndex = 3;
            this.chk_bDefault.Text = "پیش فرض";
            this.chk_bDefault.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0x98, 0x51);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(0x10, 0x17);
            this.label3.TabIndex = 0x27;
            this.label3.Tag = "XC";
            this.label3.Text = "نا";
            this.chk_bActive.AutoSize = true;
            this.chk_bActive.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.chk_bActive.ForeColor = System.Drawing.Color.Black;
            this.chk_bActive.Location = new System.Drawing.Point(0x60, 0x70);
            this.chk_bActive.Name = "chk_bActive";
            this.chk_bActive.RightToLeft = RightToLeft.Yes;
            this.chk_bActive.Size = new System.Drawing.Size(50, 0x1b);
            this.chk_bActive.TabIndex = 4;
            this.chk_bActive.Text = "فعال";
            this.chk_bActive.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0x139, 0x51);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(0x2c, 0x17);
            this.label2.TabIndex = 0x25;
            this.label2.Tag = "XC";
            this.label2.Text = "از تاریخ";
            this.txt_vcExplain.BackColor = System.Drawing.Color.White;
            this.txt_vcExplain.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.txt_vcExplain.ForeColor = System.Drawing.Color.DimGray;
            this.txt_vcExplain.Location = new System.Drawing.Point(0x33, 0x91);
            this.txt_vcExplain.Name = "txt_vcExplain";
            this.txt_vcExplain.RightToLeft = RightToLeft.Yes;
            this.txt_vcExplain.Size = new System.Drawing.Size(0x100, 0x2c);
            this.txt_vcExplain.TabIndex = 5;
            this.txt_vcExplain.Text = "";
            this.txt_dDateFrom.IsAcceptNullOnLeave = false;
            this.txt_dDateFrom.IsNull = false;
            this.txt_dDateFrom.Location = new System.Drawing.Point(0xd4, 0x4e);
            this.txt_dDateFrom.Name = "txt_dDateFrom";
            this.txt_dDateFrom.RightToLeft = RightToLeft.No;
            this.txt_dDateFrom.Size = new System.Drawing.Size(0x5f, 0x1c);
            this.txt_dDateFrom.TabIndex = 1;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(0x135, 0x93);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(0x36, 0x17);
            this.label4.TabIndex = 0x2c;
            this.label4.Tag = "XC";
            this.label4.Text = "توضیحات";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0x139, 0x2f);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(0x16, 0x17);
            this.label1.TabIndex = 0x23;
            this.label1.Tag = "XC";
            this.label1.Text = "نام";
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xb2);
            this.btnExit.HoverImage = (System.Drawing.Image) manager.GetObject("btnExit.HoverImage");
            this.btnExit.Image = (System.Drawing.Image) manager.GetObject("btnExit.Image");
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new System.Drawing.Point(0x9, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = RightToLeft.Yes;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnExit.Size = new System.Drawing.Size(0x4b, 0x24);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = " خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.txt_vcName.BackColor = System.Drawing.Color.White;
            this.txt_vcName.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.txt_vcName.ForeColor = System.Drawing.Color.DimGray;
            this.txt_vcName.Location = new System.Drawing.Point(0x33, 0x2a);
            this.txt_vcName.Name = "txt_vcName";
            this.txt_vcName.RightToLeft = RightToLeft.Yes;
            this.txt_vcName.Size = new System.Drawing.Size(0x100, 30);
            this.txt_vcName.TabIndex = 0;
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xb2);
            this.btnSave.HoverImage = (System.Drawing.Image) manager.GetObject("btnSave.HoverImage");
            this.btnSave.Image = (System.Drawing.Image) manager.GetObject("btnSave.Image");
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Apply;
            this.btnSave.Location = new System.Drawing.Point(310, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(0x4b, 0x24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت ";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.txt_dDateTO.IsAcceptNullOnLeave = false;
            this.txt_dDateTO.IsNull = false;
            this.txt_dDateTO.Location = new System.Drawing.Point(0x33, 0x4e);
            this.txt_dDateTO.Name = "txt_dDateTO";
            this.txt_dDateTO.RightToLeft = RightToLeft.No;
            this.txt_dDateTO.Size = new System.Drawing.Size(0x5f, 0x1c);
            this.txt_dDateTO.TabIndex = 2;
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.Controls.Add(this.btnSave);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0xc7);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(0x194, 0x34);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 6;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x194, 0xfb);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.txt_dDateTO);
            base.Controls.Add(this.txt_vcName);
            base.Controls.Add(this.txt_vcExplain);
            base.Controls.Add(this.menuStrip1);
            base.Controls.Add(this.chk_bDefault);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.chk_bActive);
            base.Controls.Add(this.txt_dDateFrom);
            base.Controls.Add(this.label2);
            this.ForeColor = System.Drawing.Color.White;
            base.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.MaximizeDblClick = false;
            this.MaximumSize = new System.Drawing.Size(420, 290);
            this.MinimumSize = new System.Drawing.Size(420, 250);
            base.Name = "FrmSaleHeaderSetPrice";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            base.Controls.SetChildIndex(this.lbFormText, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.txt_dDateFrom, 0);
            base.Controls.SetChildIndex(this.chk_bActive, 0);
            base.Controls.SetChildIndex(this.label4, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.chk_bDefault, 0);
            base.Controls.SetChildIndex(this.menuStrip1, 0);
            base.Controls.SetChildIndex(this.txt_vcExplain, 0);
            base.Controls.SetChildIndex(this.txt_vcName, 0);
            base.Controls.SetChildIndex(this.txt_dDateTO, 0);
            base.Controls.SetChildIndex(this.groupPanel2, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
