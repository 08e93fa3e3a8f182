/*
 * Windows Forms screen for keeping a list of bank branches, where each branch links a bank and a
 * city from dictionary lists to a branch name. When the form is shown it fills the bank and city
 * combos and then the grid, and any later change in either combo refilters the grid.
 * Double-clicking a grid row loads that row into the inputs and sets EditID, which switches saving
 * from insert to update. Save checks the input, inserts or updates, and on success calls
 * ResetForm. Delete removes the selected row by its dcid. EditID and BtnSave.Kind change together,
 * and ResetForm puts both back to insert mode.
 */
namespace ElvoZa.Frm
{
    using BraroRio;
    using BraroRio.SelvivikGrid;
    using BraroRio.Controls;
    using SelnoLix.Cls;
    using SelnoLix.Frm;
    using ElvoZa.Cls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ZARA;

    /// <summary>
    /// Data access goes through clsBranches and clsDictionary. Apart from its controls, the form
    /// keeps only EditID as state.
    /// </summary>
    public class frm_Trs_Branch : ZARAForm
    {
        /// <summary>
        /// Key (dcid) of the branch being edited, where 0 means insert mode. A grid double-click
        /// sets it, and a successful update or ResetForm sets it back to 0.
        /// </summary>
        private int EditID;
        /// <summary>
        /// Container passed to the ButtonA and Buttton_SmallA constructors in InitializeComponent,
        /// so Dispose releases those buttons with it.
        /// </summary>
        private IContainer components;
        private Label lblBank;
        private Label lblCity;
        private TextBox txtBranch;
        private Label label3;
        private Buttton_SmallA BtnDicCity;
        private Buttton_SmallA btnDicBank;
        private SelvivikDataGridView dgrBranches;
        private ButtonA BtnSave;
        private ButtonA BtnDelete;
        private ButtonA buttonA4;
        private ComboBox cboBank;
        private ComboBox cboCity;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsSave;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

        public frm_Trs_Branch()
        {
            // Builds the controls and connects the event handlers. Nothing is read from the
            // database until the Shown event.
            this.InitializeComponent();
        }

        private async void frm_Trs_Branch_Shown(object sender, EventArgs e)
        {
            // Both combos are bound before the grid loads, so the first grid query reads the bound
            // filter values.
            await this.RefreshcboBanks();
            await this.RefreshcboCities();
            await this.RefreshdgrBranches();
        }

        /// <summary>
        /// Reloads the grid filtered by the current bank and city. A combo whose SelectedValue is
        /// not an int (nothing selected, or not yet bound) is sent as 0.
        /// </summary>
        private async Task RefreshdgrBranches()
        {
            // For example, with dcid 5 selected in cboBank and nothing selected in cboCity, the
            // query becomes GetBranchesDetail(5, 0).
            int dcidDicBank = 0;
            int dcidDicCity = 0;
            if (this.cboBank.SelectedValue is int)
            {
                dcidDicBank = (int)this.cboBank.SelectedValue;
            }
            if (this.cboCity.SelectedValue is int)
            {
                dcidDicCity = (int)this.cboCity.SelectedValue;
            }
            // InitColumn runs after every rebind because each call replaces the DataSource and its
            // columns.
            this.dgrBranches.DataSource = await Cls.clsBranches.GetBranchesDetail(dcidDicBank, dcidDicCity);
            // Only dcid gets false as the fifth argument, where the other four columns get true.
            // The column must still exist because the double-click and delete handlers read
            // Cells["dcid"].
            ClsGridFunction.InitColumn(this.dgrBranches, "dcid", 80, "کد", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Integer, false);
            ClsGridFunction.InitColumn(this.dgrBranches, "RN", 80, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Integer, false);
            ClsGridFunction.InitColumn(this.dgrBranches, "vcName", 80, "نام شعبه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Integer, false);
            ClsGridFunction.InitColumn(this.dgrBranches, "vcBank", 80, "بانک", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Integer, false);
            ClsGridFunction.InitColumn(this.dgrBranches, "vcCity", 80, "شهر", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Integer, false);
            // Set after the InitColumn calls so the branch-name column fills the width the other
            // columns leave.
            this.dgrBranches.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private async Task RefreshcboCities()
        {
            // Each item shows its vcName and supplies its dcid as SelectedValue, which the grid
            // filter and the save path both read.
            this.cboCity.DataSource = await Cls.clsDictionary.GetItems(Cls.clsSyConstants.StaticDictionary.شهر_shobe, true);
            this.cboCity.DisplayMember = "vcName";
            this.cboCity.ValueMember = "dcid";
        }

        private void BtnDicCity_Click(object sender, EventArgs e)
        {
            // The dictionary editor opens as a modal dialog, and its FormClosing handler starts
            // reloading the city combo as the dialog closes.
            Form form = new FrmlstDic_2(ClsSyConstants.enuConstant.City_List, null);
            form.FormClosing += new FormClosingEventHandler(this.FrmCity_FormClosing);
            form.ShowDialog();
        }

        private void btnDicBank_Click(object sender, EventArgs e)
        {
            // Same pattern as the city button, using the bank list and FrmBank_FormClosing.
            Form form = new FrmlstDic_2(ClsSyConstants.enuConstant.Bank_List, null);
            form.FormClosing += new FormClosingEventHandler(this.FrmBank_FormClosing);
            form.ShowDialog();
        }

        /// <summary>
        /// Reloads the bank list after the dictionary editor closes, so banks added or renamed
        /// there show up.
        /// </summary>
        private async void FrmBank_FormClosing(object sender, FormClosingEventArgs e)
        {
            await this.RefreshcboBanks();
        }

        private async Task RefreshcboBanks()
        {
            // Setting DataSource can raise SelectedIndexChanged, and so a grid refresh, before
            // ValueMember is assigned. At that point SelectedValue may not be an int, so the
            // refresh reads it as 0.
            this.cboBank.DataSource = await Cls.clsDictionary.GetItems(0x195, true);
            this.cboBank.DisplayMember = "vcName";
            this.cboBank.ValueMember = "dcid";
        }

        /// <summary>
        /// Reloads the city list after the dictionary editor closes, so cities added or renamed
        /// there show up.
        /// </summary>
        private async void FrmCity_FormClosing(object sender, FormClosingEventArgs e)
        {
            await this.RefreshcboCities();
        }

        /// <summary>
        /// Puts the form in edit mode for the selected row. A nonzero EditID makes the next save an
        /// update instead of an insert.
        /// </summary>
        private async void dgrBranches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same check as in BtnDelete_Click: the grid must be bound and have at least one
            // selected row. Only the first selected row is used.
            if ((this.dgrBranches.DataSource != null) && ((this.dgrBranches.SelectedRows != null) && (this.dgrBranches.SelectedRows.Count > 0)))
            {
                this.BtnSave.Kind = ButtonA.TypeButton.Edit;
                // The row's dcid becomes the key for the detail lookup and for the later
                // UpdateBranch call.
                this.EditID = int.Parse(this.dgrBranches.SelectedRows[0].Cells["dcid"].Value.ToString());
                // This second query returns the stored bank and city ids, because the grid row
                // holds only their names (vcBank, vcCity).
                DataTable dataTable = await Cls.clsBranches.GetBranchesDetail(this.EditID);
                // If the detail query returns no rows, the fields keep their old values while
                // EditID still points at the row.
                if ((dataTable != null) && (dataTable.Rows.Count > 0))
                {
                    // Each assignment can raise SelectedIndexChanged, so loading a row can also
                    // refilter the grid by that row's bank and city.
                    this.cboBank.SelectedValue = dataTable.Rows[0]["dcidDicBank"].ToString();
                    this.cboCity.SelectedValue = dataTable.Rows[0]["dcidDicCity"].ToString();
                    this.txtBranch.Text = dataTable.Rows[0]["vcName"].ToString();
                }
            }
        }

        /// <summary>
        /// Both a bank and a city must be chosen. A value of 0 means no selection, and the checks
        /// run bank first, then city.
        /// </summary>
        private async void BtnSave_Click(object sender, EventArgs e)
        {
            // Reads the combos the same way RefreshdgrBranches does, so a combo without an int
            // value counts as 0 and fails the checks below.
            int dcidDicBank = 0;
            int dcidDicCity = 0;
            if (this.cboBank.SelectedValue is int)
            {
                dcidDicBank = (int)this.cboBank.SelectedValue;
            }
            if (this.cboCity.SelectedValue is int)
            {
                dcidDicCity = (int)this.cboCity.SelectedValue;
            }
            if (dcidDicBank == 0)
            {
                ZARA.Message.ShowMessage("بانک را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (dcidDicCity == 0)
            {
                ZARA.Message.ShowMessage("شهر را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Result codes: 1 means success and resets the form. 2 is set locally when the
                // user declines the edit, so no message shows. Any other value is reported as a
                // duplicate branch for this bank and city.
                int result = 0;
                // EditID 0 leads to an insert; any other value leads to an update of that row
                // after the user confirms.
                if (this.EditID == 0)
                {
                    if (ZARA.Message.ShowMessage("اطلاعات ثبت گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Declining an insert leaves every field as typed.
                        return;
                    }
                    // The branch name is sent exactly as typed, and txtBranch caps it at 50
                    // characters through MaxLength.
                    result = await Cls.clsBranches.InsertBranch(dcidDicBank, dcidDicCity, this.txtBranch.Text);
                }
                else if (ZARA.Message.ShowMessage("اطلاعات اصلاح شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    result = await Cls.clsBranches.UpdateBranch(this.EditID, dcidDicBank, dcidDicCity, this.txtBranch.Text);
                    // Edit mode ends only when the update succeeds, so a retry after a failed
                    // update updates the same row again.
                    if (result == 1)
                    {
                        this.BtnSave.Kind = ButtonA.TypeButton.Save;
                        this.EditID = 0;
                    }
                }
                else
                {
                    // Marks the declined edit so that neither ResetForm nor the duplicate message
                    // runs. EditID, the Edit button state and the fields stay as they were.
                    result = 2;
                }
                if (result == 1)
                {
                    await this.ResetForm();
                }
                else if (result != 2)
                {
                    // Any result other than 1 or 2 reaches this message; for example, an
                    // InsertBranch result of 0 shows it.
                    ZARA.Message.ShowMessage("این شعبه بانک قبلاً در این شهر تعریف شده است", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private async void BtnCancel_Click(object sender, EventArgs e)
        {
            // Answering No keeps any edit in progress, including EditID and the loaded fields.
            if (ZARA.Message.ShowMessage("تغییرات ذخیره نخواهد شد، ادامه می دهید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                await this.ResetForm();
            }
        }

        /// <summary>
        /// Clears the inputs, returns to insert mode (EditID 0) and reloads the grid. Setting the
        /// combos may also trigger the SelectedIndexChanged refresh.
        /// </summary>
        private async Task ResetForm()
        {
            // The combos are cleared before the grid reload at the end, so that reload reads
            // whatever SelectedValue these assignments leave.
            this.cboBank.SelectedValue = 0;
            this.cboCity.SelectedValue = 0;
            this.txtBranch.Text = "";
            this.BtnSave.Kind = ButtonA.TypeButton.Save;
            this.EditID = 0;
            await this.RefreshdgrBranches();
        }

        /// <summary>
        /// Shared by both combos: any change to the bank or city filter reloads the grid.
        /// </summary>
        private async void cboBank_City_SelectedIndexChanged(object sender, EventArgs e)
        {
            await this.RefreshdgrBranches();
        }

        private async void BtnDelete_Click(object sender, EventArgs e)
        {
            if ((this.dgrBranches.DataSource != null) && ((this.dgrBranches.SelectedRows != null) && (this.dgrBranches.SelectedRows.Count > 0)))
            {
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The id comes from the dcid cell, as in the double-click handler. A result of
                    // zero or more shows no message.
                    int num = await Cls.clsBranches.DeleteBranch(int.Parse(this.dgrBranches.SelectedRows[0].Cells["dcid"].Value.ToString()));
                    // A negative result means the branch is referenced elsewhere and was not
                    // deleted.
                    if (num < 0)
                    {
                        ZARA.Message.ShowMessage("این رکورد در دیگر بخش ها استفاده شده و امکان حذف آن وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده است. لطفاً یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Runs on every path, even when nothing was selected or the user declined, so any edit
            // in progress is dropped.
            await this.ResetForm();
        }

        /// <summary>
        /// The menu strip is hidden; this item exists only so F5 triggers the same save path as the
        /// button.
        /// </summary>
        private void tsSave_Click(object sender, EventArgs e)
        {
            // PerformClick raises BtnSave's Click event, so F5 goes through the same checks and
            // confirmations as pressing the button.
            this.BtnSave.PerformClick();
        }

        /// <summary>
        /// Disposes the components container together with the buttons it owns, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the labels, combos, name box, dictionary buttons, grid, and a bottom panel
        /// holding save, delete and exit. It also connects Click, CellDoubleClick,
        /// SelectedIndexChanged, the hidden F5 menu item and Shown to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Trs_Branch));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.lblBank = new Label();
            this.lblCity = new Label();
            this.txtBranch = new TextBox();
            this.label3 = new Label();
            this.BtnDicCity = new Buttton_SmallA(this.components);
            this.btnDicBank = new Buttton_SmallA(this.components);
            this.dgrBranches = new SelvivikDataGridView();
            this.BtnSave = new ButtonA(this.components);
            this.BtnDelete = new ButtonA(this.components);
            this.buttonA4 = new ButtonA(this.components);
            this.cboBank = new ComboBox();
            this.cboCity = new ComboBox();
            this.menuStrip1 = new MenuStrip();
            this.tsSave = new ToolStripMenuItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            ((ISupportInitialize)this.BtnDicCity).BeginInit();
            ((ISupportInitialize)this.btnDicBank).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            base.SuspendLayout();
            this.lbFormText.Size = new System.Drawing.Size(384, 30);
            this.lbFormText.Text = "شعب";
            this.lblBank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBank.AutoSize = true;
            this.lblBank.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblBank.Location = new System.Drawing.Point(339, 0x30);
            this.lblBank.Name = "lblBank";
            this.lblBank.RightToLeft = RightToLeft.Yes;
            this.lblBank.Size = new System.Drawing.Size(0x21, 0x17);
            this.lblBank.TabIndex = 2;
            this.lblBank.Text = "بانک:";
            this.lblCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblCity.Location = new System.Drawing.Point(0x150, 0x55);
            this.lblCity.Name = "lblCity";
            this.lblCity.RightToLeft = RightToLeft.Yes;
            this.lblCity.Size = new System.Drawing.Size(0x20, 0x17);
            this.lblCity.TabIndex = 2;
            this.lblCity.Text = "شهر:";
            this.txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBranch.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txtBranch.Location = new System.Drawing.Point(0xd4, 0x76);
            this.txtBranch.MaxLength = 50;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(0x79, 30);
            this.txtBranch.TabIndex = 2;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label3.Location = new System.Drawing.Point(0x153, 0x79);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(0x24, 0x17);
            this.label3.TabIndex = 2;
            this.label3.Text = "شعبه:";
            this.BtnDicCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnDicCity.BackgroundImage = (System.Drawing.Image)resources.GetObject("BtnDicCity.BackgroundImage");
            this.BtnDicCity.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnDicCity.Kind = Buttton_SmallA.TypeButton_Small.DicSearch;
            this.BtnDicCity.Location = new System.Drawing.Point(0xb1, 0x52);
            this.BtnDicCity.Name = "BtnDicCity";
            this.BtnDicCity.Size = new System.Drawing.Size(0x1d, 0x1d);
            this.BtnDicCity.TabIndex = 13;
            this.BtnDicCity.TabStop = false;
            this.BtnDicCity.Click += new EventHandler(this.BtnDicCity_Click);
            this.btnDicBank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDicBank.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnDicBank.BackgroundImage");
            this.btnDicBank.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDicBank.Kind = Buttton_SmallA.TypeButton_Small.DicSearch;
            this.btnDicBank.Location = new System.Drawing.Point(0xb1, 0x2d);
            this.btnDicBank.Name = "btnDicBank";
            this.btnDicBank.Size = new System.Drawing.Size(0x1d, 0x1d);
            this.btnDicBank.TabIndex = 14;
            this.btnDicBank.TabStop = false;
            this.btnDicBank.Click += new EventHandler(this.btnDicBank_Click);
            this.dgrBranches.AllowUserToAddRows = false;
            this.dgrBranches.AllowUserToDeleteRows = false;
            this.dgrBranches.AlternatingRowStyle = null;
            this.dgrBranches.BackColor = Color.White;
            this.dgrBranches.BBigData = false;
            this.dgrBranches.bEnableComboSearch = true;
            this.dgrBranches.BorderStyle = BorderStyle.FixedSingle;
            this.dgrBranches.bShowExcellButton = true;
            this.dgrBranches.bShowPrintButton = false;
            this.dgrBranches.bShowSearchPanel = true;
            this.dgrBranches.bShowSumPanel = false;
            this.dgrBranches.CellDoubleClickWithEnter = false;
            this.dgrBranches.ColumnHeadersRowStyle = null;
            this.dgrBranches.CurrentCell = null;
            this.dgrBranches.DataMember = null;
            this.dgrBranches.dcCode = 0;
            this.dgrBranches.dcidReport = -1;
            this.dgrBranches.Dock = DockStyle.Bottom;
            this.dgrBranches.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.dgrBranches.Location = new System.Drawing.Point(0, 0xd1);
            this.dgrBranches.Name = "dgrBranches";
            this.dgrBranches.ReadOnly = false;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgrBranches.RowHeadersDefaultCellStyle = style;
            this.dgrBranches.SearchAfterCellDoubleClick = false;
            this.dgrBranches.Size = new System.Drawing.Size(0x180, 0xa7);
            this.dgrBranches.TabIndex = 15;
            this.dgrBranches.vcIndexColumnGrid = "dcid";
            this.dgrBranches.vcSearchFilterGrid = "";
            this.dgrBranches.vcSearchText = "";
            this.dgrBranches.CellDoubleClick += new DataGridViewCellEventHandler(this.dgrBranches_CellDoubleClick);
            this.BtnSave.AccessibleRole = AccessibleRole.PushButton;
            this.BtnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnSave.Font = new System.Drawing.Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.BtnSave.HoverImage = (System.Drawing.Image)resources.GetObject("BtnSave.HoverImage");
            this.BtnSave.Image = (System.Drawing.Image)resources.GetObject("BtnSave.Image");
            this.BtnSave.Kind = ButtonA.TypeButton.Save;
            this.BtnSave.Location = new System.Drawing.Point(0x126, 3);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RightToLeft = RightToLeft.Yes;
            this.BtnSave.Size = new System.Drawing.Size(0x4b, 0x24);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "ثبت";
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            this.BtnDelete.AccessibleRole = AccessibleRole.PushButton;
            this.BtnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnDelete.Font = new System.Drawing.Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.BtnDelete.HoverImage = (System.Drawing.Image)resources.GetObject("BtnDelete.HoverImage");
            this.BtnDelete.Image = (System.Drawing.Image)resources.GetObject("BtnDelete.Image");
            this.BtnDelete.Kind = ButtonA.TypeButton.Delete;
            this.BtnDelete.Location = new System.Drawing.Point(0xd5, 3);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.RightToLeft = RightToLeft.Yes;
            this.BtnDelete.Size = new System.Drawing.Size(0x4b, 0x24);
            this.BtnDelete.TabIndex = 1;
            this.BtnDelete.Text = "حذف";
            this.BtnDelete.Click += new EventHandler(this.BtnDelete_Click);
            this.buttonA4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonA4.DialogResult = DialogResult.Cancel;
            this.buttonA4.Font = new System.Drawing.Font("B Koodak", 11f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.buttonA4.HoverImage = (System.Drawing.Image)resources.GetObject("buttonA4.HoverImage");
            this.buttonA4.Image = (System.Drawing.Image)resources.GetObject("buttonA4.Image");
            this.buttonA4.Kind = ButtonA.TypeButton.Cansel;
            this.buttonA4.Location = new System.Drawing.Point(3, 3);
            this.buttonA4.Name = "buttonA4";
            this.buttonA4.RightToLeft = RightToLeft.Yes;
            this.buttonA4.Size = new System.Drawing.Size(0x4b, 0x24);
            this.buttonA4.TabIndex = 2;
            this.buttonA4.Text = "خروج";
            this.cboBank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboBank.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBank.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBank.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(0xd4, 0x2c);
            this.cboBank.Name = "cboBank";
            this.cboBank.RightToLeft = RightToLeft.Yes;
            this.cboBank.Size = new System.Drawing.Size(0x79, 0x1f);
            this.cboBank.TabIndex = 0;
            this.cboBank.SelectedIndexChanged += new EventHandler(this.cboBank_City_SelectedIndexChanged);
            this.cboCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCity.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCity.Font = new System.Drawing.Font("B Nazanin", 11.25f);
            this.cboCity.FormattingEnabled = true;
            this.cboCity.Location = new System.Drawing.Point(0xd4, 0x51);
            this.cboCity.Name = "cboCity";
            this.cboCity.RightToLeft = RightToLeft.Yes;
            this.cboCity.Size = new System.Drawing.Size(0x79, 0x1f);
            this.cboCity.TabIndex = 1;
            this.cboCity.SelectedIndexChanged += new EventHandler(this.cboBank_City_SelectedIndexChanged);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.tsSave });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(0x199, 0x18);
            this.menuStrip1.TabIndex = 0x12;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            this.tsSave.Name = "tsSave";
            this.tsSave.ShortcutKeys = Keys.F5;
            this.tsSave.Size = new System.Drawing.Size(0x26, 20);
            this.tsSave.Text = "ثبت";
            this.tsSave.Click += new EventHandler(this.tsSave_Click);
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonA4);
            this.groupPanel2.Controls.Add(this.BtnSave);
            this.groupPanel2.Controls.Add(this.BtnDelete);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0x9e);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(0x180, 0x33);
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
            this.groupPanel2.TabIndex = 3;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x180, 0x178);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.cboCity);
            base.Controls.Add(this.cboBank);
            base.Controls.Add(this.dgrBranches);
            base.Controls.Add(this.BtnDicCity);
            base.Controls.Add(this.btnDicBank);
            base.Controls.Add(this.txtBranch);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.lblCity);
            base.Controls.Add(this.lblBank);
            base.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.MaximizeDblClick = false;
            base.MaximumSize = new System.Drawing.Size(0x1a9, 500);
            base.Name = "frm_Trs_Branch";
            this.Text = "";
            this.Shown += new EventHandler(this.frm_Trs_Branch_Shown);
            base.Controls.SetChildIndex(this.menuStrip1, 0);
            base.Controls.SetChildIndex(this.lblBank, 0);
            base.Controls.SetChildIndex(this.lblCity, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.txtBranch, 0);
            base.Controls.SetChildIndex(this.btnDicBank, 0);
            base.Controls.SetChildIndex(this.BtnDicCity, 0);
            base.Controls.SetChildIndex(this.dgrBranches, 0);
            base.Controls.SetChildIndex(this.lbFormText, 0);
            base.Controls.SetChildIndex(this.cboBank, 0);
            base.Controls.SetChildIndex(this.cboCity, 0);
            base.Controls.SetChildIndex(this.groupPanel2, 0);
            ((ISupportInitialize)this.BtnDicCity).EndInit();
            ((ISupportInitialize)this.btnDicBank).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
