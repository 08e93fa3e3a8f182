/*
 * Shows a report of logged communications in a grid, filtered by a date range and five checkbox
 * lists. When the form is first shown, FillCombo loads the lists from dictionary and user queries,
 * and then the search runs once. The search collects the checked dcid values of each list and
 * passes them, with both dates, to cls_itblCommunicationToFollow.CommunicationReports. It binds
 * the returned table to dgrMaster and sets its columns. The lists must be filled before any
 * search, because the search only reads their checked items.
 */
namespace Phonebook.GUI
{
    using BraroRio.SelvivikGrid;
    using BraroRio.Controls;
    using FarsiLibrary.Win;
    using FarsiLibrary.Win.Enums;
    using Phonebook.Interface;
    using PresentationControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using ZARA;

    /// <summary>
    /// Report form for logged calls and messages, filtered by date range, recorder, caller, result,
    /// call type and subject.
    /// </summary>
    public class FrmCommunicationReports : ZARAForm
    {
        /// <summary>
        /// Holds every filter control and the search button. It is docked to the top with a height
        /// of 0x47 (71 pixels), and the grid fills the space below it.
        /// </summary>
        private Panel panel1;
        private CheckBoxComboBox cboResult;
        private Label label5;
        /// <summary>
        /// Filled from the same user table as cboCaller, but from its own copy. It sits in the
        /// lower row of the panel, beside label4.
        /// </summary>
        private CheckBoxComboBox CboUser;
        /// <summary>
        /// Filled from the user table and placed in the upper row, beside label1. Its checked dcid
        /// values are the second list argument of the report call.
        /// </summary>
        private CheckBoxComboBox cboCaller;
        private Label label4;
        private Label label1;
        private Label label2;
        /// <summary>
        /// IsNull is false here and on the end picker, and the search reads SelectedDateTime from
        /// both pickers without checking them first.
        /// </summary>
        private ZARA.Controls.DatePicker txt_dStartDate;
        private Label label3;
        private ZARA.Controls.DatePicker txt_dEndDate;
        private CheckBoxComboBox Cbo_kindCall;
        private Label label6;
        /// <summary>
        /// Its vcIndexColumnGrid is "dcid", so the report table's dcid column is set up on every
        /// search even though it is given zero width.
        /// </summary>
        private SelvivikDataGridView dgrMaster;
        private Buttton_SmallA btnSearch;
        /// <summary>
        /// Used only by FillCombo to run plain select queries. Each call reads the first table of
        /// the returned set.
        /// </summary>
        private cls_itblCommunication iobj = new cls_itblCommunication();
        /// <summary>
        /// Passed to the btnSearch constructor so that the button is disposed with the form in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        private CheckBoxComboBox cboSubject;
        private Label label7;

        public FrmCommunicationReports()
        {
            // Only builds the controls. The filter lists stay empty until the Shown handler fills
            // them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the report for the chosen range and filters, binds the result to the grid and sets
        /// the grid's columns. Also called with null sender and args when the form is shown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each filter list is passed as its checked dcid values, alongside the start and end
            // dates of the range.
            DataTable tmpDataSource = cls_itblCommunicationToFollow.CommunicationReports(this.txt_dStartDate.SelectedDateTime, this.txt_dEndDate.SelectedDateTime, cls_itblCommunicationToFollow.GetSelectedValue(this.CboUser, "dcid"), cls_itblCommunicationToFollow.GetSelectedValue(this.cboCaller, "dcid"), cls_itblCommunicationToFollow.GetSelectedValue(this.cboResult, "dcid"), cls_itblCommunicationToFollow.GetSelectedValue(this.Cbo_kindCall, "dcid"), cls_itblCommunicationToFollow.GetSelectedValue(this.cboSubject, "dcid"));
            // Binding comes before the null check, so each search replaces the previous rows
            // whatever the result.
            this.dgrMaster.DataSource = tmpDataSource;
            // The column setup is skipped when no table comes back. The grid is then left bound to
            // null.
            if (tmpDataSource != null)
            {
                // The two id columns are set up first with zero width and no caption, so the
                // grid's columns still include them when the rest are shown.
                ClsGridFunction.InitColumn(this.dgrMaster, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidClient", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                // Column widths are in pixels, so 0x1e is 30 pixels for the row number.
                ClsGridFunction.InitColumn(this.dgrMaster, "dcRow", 0x1e, "ردیف", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                // Each call names a field of the returned table and gives its width and caption.
                // The same alignment and flags are used in every visible column from here to the
                // end.
                ClsGridFunction.InitColumn(this.dgrMaster, "bDirection", 60, "دریافتی", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidDicCommunicationTypevcName", 70, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidCallervcName", 80, "کاربر", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidClientvcFirstName", 90, "مشتری", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidInsertervcName", 80, "ثبت کننده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidDicTiltlevcName", 70, "موضوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "vcTitle", 70, "عنوان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "vcText", 80, "متن", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidPhoneNumbervcAddressOrPhone", 70, "تلفن", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidEmailvcAddressOrPhone", 70, "ایمیل", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "vcMobile", 90, "همراه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidWebSitevcAddressOrPhone", 70, "وب سایت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidAddressvcAddressOrPhone", 70, "آدرس", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dDateTimeInsert_1", 80, "تاریخ", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "dcidDicResultvcName", 70, "نتیجه", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "vcDescription", 70, "توضیح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
                ClsGridFunction.InitColumn(this.dgrMaster, "vcNameMokhatab", 90, "مخاطب", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1);
            }
        }

        /// <summary>
        /// Fills the five filter lists from the database.
        /// </summary>
        private void FillCombo()
        {
            // Each dictionary list is loaded by its fixed dcidDomain value. Here -145 feeds the
            // subject list, -146 the result list and -144 the call type list.
            DataTable table = this.iobj.GettblCommunicationThroughQuery("select dcid , vcName  from tblDictionary_2 where dcidDomain= -145").Tables[0];
            DataTable table2 = this.iobj.GettblCommunicationThroughQuery("select dcid , vcName  from tblDictionary_2 where dcidDomain= -146").Tables[0];
            DataTable table3 = this.iobj.GettblCommunicationThroughQuery("select dcid , vcName  from tblDictionary_2 where dcidDomain= -144").Tables[0];
            // Only users with bDel=0 are offered, and the list shows the first and last name
            // joined by one space.
            DataTable table4 = this.iobj.GettblCommunicationThroughQuery("SELECT dcid ,vcFName + ' ' + vcLName    AS vcName  FROM dbo.tblUser WHERE bDel=0").Tables[0];
            // The user list has rows only for users with bDel=0, so anyone marked deleted cannot
            // be chosen as a filter.
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(this.cboCaller, table4, "vcName", false);
            // The same user table backs two lists. The second gets a copy so each list binds to
            // its own table.
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(this.CboUser, table4.Copy(), "vcName", false);
            // The result list uses table2, which holds the -146 domain rows, and call type uses
            // table3. Swapping these tables would put the wrong dictionary ids into the report's
            // filter arguments.
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(this.cboResult, table2, "vcName", false);
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(this.Cbo_kindCall, table3, "vcName", false);
            cls_itblCommunicationToFollow.FillCheckBoxComboBox(this.cboSubject, table, "vcName", false);
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent. WinForms raises Shown only the first time the
        /// form is displayed, so the lists are filled and the first search runs once for each form
        /// instance.
        /// </summary>
        private void FrmCommunicationReports_Shown(object sender, EventArgs e)
        {
            // Must run before the search: the search reads the checked items of these lists, and
            // before filling they have no items to read.
            this.FillCombo();
            // Runs the search once after the lists are filled, so the report appears on opening.
            // The filters start with nothing checked, so this first load runs with no filter
            // selected.
            this.btnSearch_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. On the finalizer path this is
            // skipped, but the base call below still runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top-docked filter panel sits under lbFormText, and a grid fills the
        /// rest of the form. Each SetChildIndex call at the end moves its control to the front, so
        /// dgrMaster ends up frontmost and, being docked Fill, is laid out last into the space the
        /// panel leaves. SuspendLayout and the BeginInit and EndInit calls on btnSearch hold back
        /// layout and initialization until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmCommunicationReports));
            CheckBoxProperties properties = new CheckBoxProperties();
            CheckBoxProperties properties2 = new CheckBoxProperties();
            CheckBoxProperties properties3 = new CheckBoxProperties();
            CheckBoxProperties properties4 = new CheckBoxProperties();
            CheckBoxProperties properties5 = new CheckBoxProperties();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.btnSearch = new Buttton_SmallA(this.components);
            this.Cbo_kindCall = new CheckBoxComboBox();
            this.label6 = new Label();
            this.cboSubject = new CheckBoxComboBox();
            this.label7 = new Label();
            this.cboResult = new CheckBoxComboBox();
            this.label5 = new Label();
            this.CboUser = new CheckBoxComboBox();
            this.cboCaller = new CheckBoxComboBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_dStartDate = new ZARA.Controls.DatePicker();
            this.label3 = new Label();
            this.txt_dEndDate = new ZARA.Controls.DatePicker();
            this.dgrMaster = new SelvivikDataGridView();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.btnSearch).BeginInit();
            base.SuspendLayout();
            this.lbFormText.Size = new Size(800, 30);
            this.lbFormText.Text = "گزارش تماس های کاربران";
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.Cbo_kindCall);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cboSubject);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cboResult);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.CboUser);
            this.panel1.Controls.Add(this.cboCaller);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_dStartDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_dEndDate);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 0x47);
            this.panel1.TabIndex = 1;
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.BackgroundImage = (Image) manager.GetObject("btnSearch.BackgroundImage");
            this.btnSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSearch.Kind = Buttton_SmallA.TypeButton_Small.Search;
            this.btnSearch.Location = new Point(0x19, 0x29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x22, 0x1b);
            this.btnSearch.TabIndex = 140;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.Cbo_kindCall.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            properties.ForeColor = SystemColors.ControlText;
            this.Cbo_kindCall.CheckBoxProperties = properties;
            this.Cbo_kindCall.DisplayMemberSingleItem = "";
            this.Cbo_kindCall.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Cbo_kindCall.ForeColor = Color.DimGray;
            this.Cbo_kindCall.FormattingEnabled = true;
            this.Cbo_kindCall.Location = new Point(0xdb, 0x2a);
            this.Cbo_kindCall.Name = "Cbo_kindCall";
            this.Cbo_kindCall.RightToLeft = RightToLeft.Yes;
            this.Cbo_kindCall.Size = new Size(0x8a, 0x15);
            this.Cbo_kindCall.TabIndex = 0x8a;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label6.ForeColor = Color.DimGray;
            this.label6.Location = new Point(0x16b, 0x2c);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(0x3a, 13);
            this.label6.TabIndex = 0x8b;
            this.label6.Text = "نوع تماس";
            this.cboSubject.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            properties2.ForeColor = SystemColors.ControlText;
            this.cboSubject.CheckBoxProperties = properties2;
            this.cboSubject.DisplayMemberSingleItem = "";
            this.cboSubject.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cboSubject.ForeColor = Color.DimGray;
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.Location = new Point(0x19, 0x10);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.RightToLeft = RightToLeft.Yes;
            this.cboSubject.Size = new Size(0x8a, 0x15);
            this.cboSubject.TabIndex = 0x8a;
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label7.ForeColor = Color.DimGray;
            this.label7.Location = new Point(0xa9, 0x11);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(0x2c, 13);
            this.label7.TabIndex = 0x8b;
            this.label7.Text = "موضوع";
            this.cboResult.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            properties3.ForeColor = SystemColors.ControlText;
            this.cboResult.CheckBoxProperties = properties3;
            this.cboResult.DisplayMemberSingleItem = "";
            this.cboResult.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cboResult.ForeColor = Color.DimGray;
            this.cboResult.FormattingEnabled = true;
            this.cboResult.Location = new Point(0xdb, 15);
            this.cboResult.Name = "cboResult";
            this.cboResult.RightToLeft = RightToLeft.Yes;
            this.cboResult.Size = new Size(0x8a, 0x15);
            this.cboResult.TabIndex = 0x8a;
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(0x16b, 0x11);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(0x22, 13);
            this.label5.TabIndex = 0x8b;
            this.label5.Text = "نتیجه";
            this.CboUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            properties4.ForeColor = SystemColors.ControlText;
            this.CboUser.CheckBoxProperties = properties4;
            this.CboUser.DisplayMemberSingleItem = "";
            this.CboUser.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.CboUser.ForeColor = Color.DimGray;
            this.CboUser.FormattingEnabled = true;
            this.CboUser.Location = new Point(0x1a8, 0x2a);
            this.CboUser.Name = "CboUser";
            this.CboUser.RightToLeft = RightToLeft.Yes;
            this.CboUser.Size = new Size(0x8a, 0x15);
            this.CboUser.TabIndex = 0x85;
            this.cboCaller.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            properties5.ForeColor = SystemColors.ControlText;
            this.cboCaller.CheckBoxProperties = properties5;
            this.cboCaller.DisplayMemberSingleItem = "";
            this.cboCaller.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cboCaller.ForeColor = Color.DimGray;
            this.cboCaller.FormattingEnabled = true;
            this.cboCaller.Location = new Point(0x1a8, 15);
            this.cboCaller.Name = "cboCaller";
            this.cboCaller.RightToLeft = RightToLeft.Yes;
            this.cboCaller.Size = new Size(0x8a, 0x15);
            this.cboCaller.TabIndex = 0x85;
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(0x249, 0x2d);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(0x37, 13);
            this.label4.TabIndex = 0x86;
            this.label4.Text = "ثبت کننده";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(0x238, 0x12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(0x48, 13);
            this.label1.TabIndex = 0x86;
            this.label1.Text = "تماس گیرنده";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(0x2ec, 0x12);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(0x2d, 13);
            this.label2.TabIndex = 0x86;
            this.label2.Text = "از تاریخ";
            this.txt_dStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_dStartDate.IsAcceptNullOnLeave = false;
            this.txt_dStartDate.IsNull = false;
            this.txt_dStartDate.Location = new Point(0x28d, 14);
            this.txt_dStartDate.Name = "txt_dStartDate";
            this.txt_dStartDate.RightToLeft = RightToLeft.No;
            this.txt_dStartDate.Size = new Size(0x59, 20);
            this.txt_dStartDate.TabIndex = 0x88;
            this.txt_dStartDate.Theme = ThemeTypes.Office2000;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(0x2ed, 0x2d);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(0x2c, 13);
            this.label3.TabIndex = 0x87;
            this.label3.Text = "تا تاریخ";
            this.txt_dEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_dEndDate.IsAcceptNullOnLeave = false;
            this.txt_dEndDate.IsNull = false;
            this.txt_dEndDate.Location = new Point(0x28d, 0x29);
            this.txt_dEndDate.Name = "txt_dEndDate";
            this.txt_dEndDate.RightToLeft = RightToLeft.No;
            this.txt_dEndDate.Size = new Size(0x59, 20);
            this.txt_dEndDate.TabIndex = 0x89;
            this.txt_dEndDate.Theme = ThemeTypes.Office2000;
            this.dgrMaster.AllowUserToAddRows = false;
            this.dgrMaster.AllowUserToDeleteRows = false;
            this.dgrMaster.AlternatingRowStyle = null;
            this.dgrMaster.BackColor = Color.White;
            this.dgrMaster.bEnableComboSearch = false;
            this.dgrMaster.BorderStyle = BorderStyle.FixedSingle;
            this.dgrMaster.bShowPrintButton = false;
            this.dgrMaster.bShowSearchPanel = true;
            this.dgrMaster.bShowSumPanel = true;
            this.dgrMaster.CellDoubleClickWithEnter = false;
            this.dgrMaster.ColumnHeadersRowStyle = null;
            this.dgrMaster.CurrentCell = null;
            this.dgrMaster.DataMember = null;
            this.dgrMaster.dcCode = 0;
            this.dgrMaster.dcidReport = -1;
            this.dgrMaster.Dock = DockStyle.Fill;
            this.dgrMaster.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.dgrMaster.Location = new Point(0, 0x65);
            this.dgrMaster.Name = "dgrMaster";
            this.dgrMaster.ReadOnly = false;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgrMaster.RowHeadersDefaultCellStyle = style;
            this.dgrMaster.SearchAfterCellDoubleClick = false;
            this.dgrMaster.Size = new Size(800, 0x19e);
            this.dgrMaster.TabIndex = 2;
            this.dgrMaster.vcIndexColumnGrid = "dcid";
            this.dgrMaster.vcSearchFilterGrid = "";
            this.dgrMaster.vcSearchText = "";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 0x203);
            base.Controls.Add(this.dgrMaster);
            base.Controls.Add(this.panel1);
            base.Name = "FrmCommunicationReports";
            this.Text = "";
            this.Shown += new EventHandler(this.FrmCommunicationReports_Shown);
            base.Controls.SetChildIndex(this.lbFormText, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.dgrMaster, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.btnSearch).EndInit();
            base.ResumeLayout(false);
        }
    }
}
