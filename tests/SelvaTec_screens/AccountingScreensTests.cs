/*
 * Opens accounting screens the way the menu catalogue or their callers do, and puts the rows the
 * database would hold into grids, text boxes and private fields. It fires buttons through their
 * private handlers and checks the SQL lines and RPC calls the SqlStandIn fixture logs. The
 * constructor installs a message hook that records every text in shown and answers OK; Dispose
 * restores Unattended.Answer. Tests that need a dialog opened by a click poll
 * Application.OpenForms with a 50 ms WinForms timer, read the dialog's code box and close it, so a
 * modally shown dialog cannot hold the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelnoLix.Cls.ClsSetting;
using SelvaTec.Classes;
using SelvaTec.Frm;
using Xunit;

// SelvaTec's screens (all but the voucher and the report dialog) against the SQL Server stand-in. The
// stand-in returns no rows: the rows the database would hold are put where the screen reads them.
[Collection("SqlStandIn")]
public class AccountingScreensTests : IDisposable
{
    /// <summary>
    /// Shared across the SqlStandIn collection, so tests match on values or names unique to them,
    /// or on a starting line index.
    /// </summary>
    readonly SqlStandIn db;
    /// <summary>
    /// Filled by the hook in display order. xUnit creates a new instance for each test, so the list
    /// starts empty every time.
    /// </summary>
    readonly List<string> shown = new List<string>();

    public AccountingScreensTests(SqlStandIn db)
    {
        this.db = db;
        // Every prompt is answered OK, so confirmation questions always proceed and only the
        // recorded text shows what was said.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { shown.Add(text); return DialogResult.OK; };
    }

    /// <summary>
    /// Runs after each test, so the static hook never outlives this class's tests.
    /// </summary>
    public void Dispose() => ZARA.Message.Answer = Unattended.Answer;

    /// <summary>
    /// NonPublic is included so that privately declared designer fields and event handlers are
    /// found.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Casts the field's value. A wrong T throws InvalidCastException, and an unknown name throws
    /// NullReferenceException.
    /// </summary>
    static T F<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

    /// <summary>
    /// Fires an event handler with a null sender and EventArgs.Empty. Exceptions come back wrapped
    /// in TargetInvocationException.
    /// </summary>
    static void Click(object form, string handler) => form.GetType().GetMethod(handler, All).Invoke(form, new object[] { null, EventArgs.Empty });

    /// <summary>Opens the catalogue member's screen under a main window, as the menu does.</summary>
    static Form Open(Form main, ClsForm_MenuMaker.enuForms member)
    {
        // Invokes the handler FillEvents returns for the member, then takes main's last MDI child.
        // This presumes the handler added exactly one child to main.
        new ClsEvents(null, main, null).FillEvents(null, member)(null, EventArgs.Empty);
        return main.MdiChildren.Last();
    }

    [Fact]
    public void ChartAddsACertainAccountUnderItsGeneral()
    {
        // As the coding tree's newItem opens it for a General node (dcid 12) whose certains have
        // two digits: the account's number is typed, its code is the parent's code followed by it.
        using (var item = new Frm_Acc_CodingNewItem(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
        { dcidParent = 12, dcLen = 2, DefultCode = 10, dcidDomainType = cls_Acc_Coding.EnuDomainTypeHesab.General })
        {
            item.Show();
            // After Show, the number box holds DefultCode 10 as the proposed certain number.
            Assert.Equal("10", F<TextBox>(item, "txtCode").Text);
            F<TextBox>(item, "txtExplain").Text = "صندوق مرکزی";
            Click(item, "btnSave_Click");
            Assert.Equal(DialogResult.Yes, item.DialogResult);
            // The parent's row is looked up by dcid 12 before anything is inserted.
            Assert.NotNull(db.WaitForLine("from [tbl_Acc_Coding] ac where dcid=12"));
            // The parent has no row here: group 0, general 0, certain 10, code 10, type 84.
            Assert.Contains("Insert Into[tbl_Acc_Coding]", db.WaitForLine("Values(0,0,10,2,10,'صندوق مرکزی','84','86','96'"));
            // After saving, the item's coding object carries the Certain domain type.
            Assert.Equal((int)cls_Acc_Coding.EnuDomainTypeHesab.Certain, item.ObjClsCoding.dcidDomainType);
        }
    }

    [Fact]
    public void ChartProposesTheFirstCodeForANewGroup()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var tree = Open(main, ClsForm_MenuMaker.enuForms.حسابداری_گروه_بندی_حسابهای_کل_و__معین);
            string code = null;
            // Each 50 ms tick looks for a visible Frm_Acc_CodingNewItem. The first time one
            // appears, the timer stops, the proposed code is copied and the dialog is closed.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var item = Application.OpenForms.OfType<Frm_Acc_CodingNewItem>().FirstOrDefault(f => f.Visible);
                    if (item == null) return;
                    timer.Stop();
                    code = F<TextBox>(item, "txtCode").Text;
                    item.Close();
                };
                timer.Start();
                var groups = F<TreeView>(tree, "Creator_Tree");
                // The first root node is selected so that btnNew_Click has a node to add the new
                // item under.
                groups.SelectedNode = groups.Nodes[0];
                Click(tree, "btnNew_Click");
            }
            // No group yet (MAX is NULL, COUNT 0): the first one-digit code.
            Assert.NotNull(db.WaitForLine("SELECT ISNULL( MAX(ac.dcidGroup),0) , COUNT(*)"));
            // With MAX falling back to 0 and no groups counted, the proposal is 1.
            Assert.Equal("1", code);
        }
    }

    [Fact]
    public void ChartPickerGivesTheGroupOfACertainChosenInTheTree()
    {
        // As the voucher's certain column opens the picker; the user switches to the tree.
        using (var tree = new Frm_Acc_CodingTree(cls_Acc_Taraz_Az.Enu_Taraz_Level.معین, true))
        {
            tree.Show();
            Click(tree, "btnTable_Click");
            // The coding rows the tree reads: group 2, its general 3 (code 23) and that general's certain 15 (code 2315).
            var rows = new DataTable();
            // The numeric columns are long, while vcExplain is a string and bActive a bool,
            // matching what the tree reads.
            foreach (string c in new[] { "dcid", "dcidParent", "code", "dcCode", "dcidDomainType" })
                rows.Columns.Add(c, typeof(long));
            rows.Columns.Add("vcExplain");
            rows.Columns.Add("bActive", typeof(bool));
            // dcidParent chains the rows: 8's parent is 7 and 9's parent is 8, giving group,
            // general and certain, with domain types 82, 83 and 84 in the same order.
            rows.Rows.Add(7, null, 2, 2, 82, "دارایی _ 2", true);
            rows.Rows.Add(8, 7, 3, 23, 83, "موجودی نقد _ 23", true);
            rows.Rows.Add(9, 8, 15, 2315, 84, "صندوق _ 2315", true);
            tree.GetType().GetField("dtTree", All).SetValue(tree, rows);
            var view = F<TreeView>(tree, "Creator_Tree");
            // fillTree_Fast builds the children of the root node from dtTree. The selection then
            // descends root, group 2, general 23 and certain 2315 through the first child at each
            // level.
            tree.GetType().GetMethod("fillTree_Fast", All).Invoke(tree, new object[] { view.Nodes[0] });
            view.SelectedNode = view.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            Click(tree, "btnSelect_Click");
            // SelectedCode is the certain's dcCode, 2315.
            Assert.Equal(2315, tree.SelectedCode);
            // The group's own code, as the grid gives it, and the general's code.
            Assert.Equal(2, tree.SelectedCodeGroup);
            Assert.Equal(23, tree.SelectedCodeGeneral);
        }
    }

    [Fact]
    public void PostingTemplateSavesItsCodesAndAutomaticDetails()
    {
        using (var item = new frm_Acc_Shablon_Item(Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش, Cls_Acc_SyConstants.enuConstant.فروش, 7, -1, "فروش نقدی"))
        {
            item.Show();
            // Loading the screen queries the existing template rows for object 7 before anything
            // is typed.
            Assert.NotNull(db.WaitForLine("and dcidObject=7"));
            F<TextBox>(item, "txtdcCodeCertain").Text = "1101";
            F<TextBox>(item, "txtdcCodetafsill_1").Text = "5001";
            // An automatic detail (persons) clears and locks its fixed code.
            F<ComboBox>(item, "cboTafsil_1").SelectedValue = 168;
            Assert.Equal("", F<TextBox>(item, "txtdcCodetafsill_1").Text);
            Click(item, "btnSave_Click");
            string insert = db.WaitForLine("Insert Into[tbl_Acc_Shablon]");
            // 5001 does not appear because the combo change emptied its box. The insert carries
            // 1101 for the certain and '168' for that detail.
            Assert.Contains("Values('" + (int)Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش + "','36',7,1101,NULL,'168',NULL,'0',NULL,'0',NULL,", insert);
            Assert.Contains("'فروش نقدی')", insert);
        }
    }

    [Fact]
    public void CodingFromExcelInsertsEachLevelUnderItsParent()
    {
        using (var frm = new frm_Acc_CodingExcelInput())
        {
            frm.Show();
            // The sheet as ExcellInput hands it over: group, general, certain; a blank cell repeats the one above.
            var sheet = new DataTable();
            // The sheet's three columns are left as untyped strings, the way the grid receives
            // them.
            foreach (string c in new[] { "vcGroup", "vcGeneral", "vcCertain" }) sheet.Columns.Add(c);
            sheet.Rows.Add("دارایی", "موجودی نقد", "صندوق");
            sheet.Rows.Add("", "", "بانک");
            F<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "Grid").DataSource = sheet;
            // The stand-in evaluates no variables, so the first insert's returned number is NULL and the import stops there.
            Assert.ThrowsAny<Exception>(() => Click(frm, "btnSave_Click"));
            // The existing coding is read first, filtered to domain types below 85.
            Assert.NotNull(db.WaitForLine("select * from tbl_Acc_Coding where dcidDomainType < 85"));
            string insert = db.WaitForLine("'دارایی'");
            // The group row's insert declares type 82. The save throws after this point, so
            // nothing later is asserted.
            Assert.Contains("declare @dcidDomainType int =82", insert);
            Assert.Contains("insert into tbl_Acc_Coding", insert);
        }
    }

    [Fact]
    public void CodingFromExcelStoresNothingWhenAGeneralHasNoGroup()
    {
        using (var frm = new frm_Acc_CodingExcelInput())
        {
            frm.Show();
            var sheet = new DataTable();
            foreach (string c in new[] { "vcGroup", "vcGeneral", "vcCertain" }) sheet.Columns.Add(c);
            // The first row names a general but has a blank group, with no row above it to repeat.
            // The check must refuse the whole sheet before any insert.
            sheet.Rows.Add("", "بی گروه-012", "");
            sheet.Rows.Add("گروه-012", "بدهی-012", "");
            F<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "Grid").DataSource = sheet;
            Click(frm, "btnSave_Click");
            Assert.Contains("برای ردیف کل، گروه مشخص نشده است", shown);
            // The second row's names are unique to this test, so their absence from the log shows
            // nothing was stored.
            Assert.DoesNotContain(db.Lines, l => l.Contains("گروه-012"));
        }
    }

    [Fact]
    public void ReplaceCodeMovesTheAccountAndRefusesPermanentVouchers()
    {
        using (var frm = new frm_Acc_ReplaceCode())
        {
            frm.Show();
            // Without a searched list of vouchers nothing moves.
            Click(frm, "BtnExecute_Click");
            Assert.Contains(shown, s => s.Contains("هیچ سندی انتخاب نشده"));
            // The two accounts as the code boxes find them in tbl_Acc_Coding.
            var oldCode = F<usrAccCodeSelector>(frm, "UsrCertainOld");
            var newCode = F<usrAccCodeSelector>(frm, "UsrCertainNew");
            // _dcCode is set directly, as if each selector had already found its account.
            oldCode.GetType().GetField("_dcCode", All).SetValue(oldCode, 1101L);
            newCode.GetType().GetField("_dcCode", All).SetValue(newCode, 1102L);
            var lines = new DataTable();
            // These are the per-voucher columns the execute handler reads: the save type, three
            // opinion domains and three users, all int.
            foreach (string c in new[] { "dcid", "dcidSaveType", "dcControlOpinionDomain", "dcConfirmOpinionDomain", "dcApproveOpinionDomain", "dcidUserControl", "dcidUserConfirm", "dcidUserApprove" })
                lines.Columns.Add(c, typeof(int));
            // With save type 118, the permanent-registration refusal must appear and no
            // Proc_Acc_ReplaceCode call may be logged. Setting 117 afterwards lets the call
            // through.
            lines.Rows.Add(1, 118, 0, 0, 0, 0, 0, 0);
            var grid = F<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "Grid");
            grid.DataSource = lines;
            Click(frm, "BtnExecute_Click");
            Assert.Contains(shown, s => s.Contains("ثبت دائم"));
            Assert.DoesNotContain(db.Lines, l => l.Contains("Proc_Acc_ReplaceCode"));

            lines.Rows[0]["dcidSaveType"] = 117;
            Click(frm, "BtnExecute_Click");
            // RPC lines carry named parameters, so the before and after codes are matched as
            // @name=value.
            string rpc = db.WaitForLine("RPC: Proc_Acc_ReplaceCode");
            Assert.Contains("@dcCodeCertainBefore=1101", rpc);
            Assert.Contains("@dcCodeCertainAfter=1102", rpc);
        }
    }

    [Fact]
    public void ReplaceCodeMovesNothingAfterTheDatesChange()
    {
        using (var frm = new frm_Acc_ReplaceCode())
        {
            frm.Show();
            var oldCode = F<usrAccCodeSelector>(frm, "UsrCertainOld");
            var newCode = F<usrAccCodeSelector>(frm, "UsrCertainNew");
            oldCode.GetType().GetField("_dcCode", All).SetValue(oldCode, 1201L);
            newCode.GetType().GetField("_dcCode", All).SetValue(newCode, 1202L);
            // The list as a search over the first range gives it: one normal voucher.
            var lines = new DataTable();
            foreach (string c in new[] { "dcid", "dcidSaveType", "dcControlOpinionDomain", "dcConfirmOpinionDomain", "dcApproveOpinionDomain", "dcidUserControl", "dcidUserConfirm", "dcidUserApprove" })
                lines.Columns.Add(c, typeof(int));
            lines.Rows.Add(1, 117, 0, 0, 0, 0, 0, 0);
            F<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "Grid").DataSource = lines;
            var from = F<ZARA.Controls.DatePicker>(frm, "dFromDate");
            // The start date moves back one day after the list was filled. Execute must then
            // report that no voucher is selected instead of moving the account in the listed
            // voucher.
            from.SelectedDateTime = from.SelectedDateTime.AddDays(-1);
            Click(frm, "BtnExecute_Click");
            Assert.Contains(shown, s => s.Contains("هیچ سندی انتخاب نشده"));
            // The codes 1201 and 1202 are unique to this test, so the check is unaffected by the
            // earlier replace test's 1101.
            Assert.DoesNotContain(db.Lines, l => l.Contains("@dcCodeCertainBefore=1201"));
        }
    }

    [Fact]
    public void SupportPasswordRefusesAnyOtherText()
    {
        using (var frm = new frm_Acc_AskPassword())
        {
            frm.Show();
            F<TextBox>(frm, "txtPass").Text = "guess";
            // Any text other than the expected password must produce the refusal message and leave
            // DialogResult short of Yes.
            Click(frm, "btnSaveAndNew_Click");
            Assert.Contains("رمز وارد شده صحیح نیست", shown);
            Assert.NotEqual(DialogResult.Yes, frm.DialogResult);
        }
    }

    [Fact]
    public void CatalogueOpensItsScreens()
    {
        // Some screen types are reached from two members, for example Frm_Acc_CodingTree for both
        // coding trees and frm_Acc_DocList for the list and the deleted list.
        var screens = new Dictionary<ClsForm_MenuMaker.enuForms, Type>
        {
            { ClsForm_MenuMaker.enuForms.حسابداری_دفترـکلـمعین, typeof(frm_Acc_NoteBook_All) },
            { ClsForm_MenuMaker.enuForms.حسابداری_شابلون, typeof(frm_Acc_Main_Shablon) },
            { ClsForm_MenuMaker.enuForms.حسابداری_گروه_بندی_حسابهای_کل_و__معین, typeof(Frm_Acc_CodingTree) },
            { ClsForm_MenuMaker.enuForms.حسابداری_گروه_بندی_حسابهای_تفصیل, typeof(Frm_Acc_CodingTree) },
            { ClsForm_MenuMaker.enuForms.حسابداری_لیست_مجموعه_ها, typeof(frm_Acc_CollectionLst) },
            { ClsForm_MenuMaker.enuForms.حسابداری_ورودی_اکسل_کدینگ_کل_و_معین, typeof(frm_Acc_CodingExcelInput) },
            { ClsForm_MenuMaker.enuForms.حسابداری_جابجایی_حسابها, typeof(frm_Acc_ReplaceCode) },
            { ClsForm_MenuMaker.enuForms.حسابداری_لیست_حواله_ها, typeof(frm_Acc_HavaleHesabLst) },
            { ClsForm_MenuMaker.enuForms.بستن_سال_مالی, typeof(Frm_Acc_CheckDataBeforCloseYear) },
            { ClsForm_MenuMaker.enuForms.حسابداری_لیست_اسناد, typeof(frm_Acc_DocList) },
            { ClsForm_MenuMaker.enuForms.حسابداری_لیست_اسناد_حذف_شده, typeof(frm_Acc_DocList) },
            { ClsForm_MenuMaker.enuForms.انبار_بروزکردن_میانگین_متحرک, typeof(SelnoLix.Frm.FrmSale.SaleReport.FrmUpdate_DynamicAVG) },
            { ClsForm_MenuMaker.enuForms.تولید_گزارش_تولیدات, typeof(EvlaTra.Forms.frm_ReportCostOfGoods) },
            { ClsForm_MenuMaker.enuForms.لیست_اشخاص, typeof(SelnoLix.Frm.FrmClientList) },
            { ClsForm_MenuMaker.enuForms.لیست_تامین_کننده, typeof(SelnoLix.Frm.FrmLstProvider) },
            { ClsForm_MenuMaker.enuForms.تعریف_گروه_کالا, typeof(SelnoLix.Frm.FrmlstDic) },
            { ClsForm_MenuMaker.enuForms.تعریف_واحد_کالا, typeof(SelnoLix.Frm.FrmlstDic) },
            { ClsForm_MenuMaker.enuForms.حقوق_دستمزد_مزایای_دائم, typeof(IxviRa.FrmBenefits) },
            { ClsForm_MenuMaker.enuForms.حقوق_دستمزد_مزایای_موقت, typeof(IxviRa.FrmBenefits) },
            { ClsForm_MenuMaker.enuForms.حقوق_دستمزد_کسور, typeof(IxviRa.frm.FrmInstallmentDeductionLst) },
            { ClsForm_MenuMaker.enuForms.کارتابل, typeof(RalroLor.GUI.frmKartabl_LetterGrid) },
            { ClsForm_MenuMaker.enuForms.باشگاه_مشتریان_ساخت_پیام, typeof(CydeZo.FrmMessages) },
        };
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var loadErrors = new List<Exception>();
            // Errors raised while a screen loads can be routed to Application.ThreadException
            // instead of to the test. They are therefore collected and asserted empty after all
            // screens have opened.
            System.Threading.ThreadExceptionEventHandler stopped = (s, e) => loadErrors.Add(e.Exception);
            Application.ThreadException += stopped;
            try
            {
                // Open takes the last MDI child, so each screen must attach itself to main for
                // IsType to see the right form.
                foreach (var screen in screens)
                    Assert.IsType(screen.Value, Open(main, screen.Key));
            }
            finally { Application.ThreadException -= stopped; }
            Assert.Empty(loadErrors);
        }
    }

    [Fact]
    public void LedgerRunsForACodeAndDateRange()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var ledger = (frm_Acc_NoteBook_All)Open(main, ClsForm_MenuMaker.enuForms.حسابداری_دفترـکلـمعین);
            F<RadioButton>(ledger, "rdoCertain").Checked = true;
            F<ZARA.Controls.DatePicker>(ledger, "dFromDate").SelectedDateTime = new DateTime(2024, 3, 20);
            F<ZARA.Controls.DatePicker>(ledger, "dToDate").SelectedDateTime = new DateTime(2024, 9, 22);
            F<TextBox>(ledger, "txtCodeCertainGeneral").Text = "1101";
            // The empty parameter list selects the parameterless RunSelect overload.
            ledger.GetType().GetMethod("RunSelect", All, null, Type.EmptyTypes, null).Invoke(ledger, null);
            // The RPC must carry the code in an IN list and both dates in year-month-day form. The
            // wait is given 20000 explicitly.
            string rpc = db.WaitForLine("RPC: Proc_Acc_GetNoteBook_All", 20000);
            Assert.Contains("dcCode in (1101)", rpc);
            Assert.Contains("2024-03-20", rpc);
            Assert.Contains("2024-09-22", rpc);
        }
    }

    [Fact]
    public void LedgerOpensThePreviousYearWithItsCodesBeforeAndAfterASearch()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var ledger = (frm_Acc_NoteBook_All)Open(main, ClsForm_MenuMaker.enuForms.حسابداری_دفترـکلـمعین);
            F<RadioButton>(ledger, "rdoCertain").Checked = true;
            F<TextBox>(ledger, "txtCodeCertainGeneral").Text = "1101";
            // The code boxes of the previous year's ledger, as it opens from the grid's menu item.
            Func<string> previousYear = () =>
            {
                string code = null;
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var book = Application.OpenForms.OfType<frm_Acc_NoteBook_All>().FirstOrDefault(f => f != ledger && f.Visible);
                        if (book == null) return;
                        timer.Stop();
                        // The year setting is read while the second ledger is still open and
                        // joined to that ledger's code, so one string checks both.
                        code = Create_Properties.connectin.vcSelectedYears + ":" + F<TextBox>(book, "txtCodeCertainGeneral").Text;
                        book.Close();
                    };
                    timer.Start();
                    // The menu handler opens the previous year's ledger. The timer reads and
                    // closes it before the handler returns here.
                    Click(ledger, "مشاهدهسالمالیقبلToolStripMenuItem_Click");
                }
                return code;
            };
            // With 1403 selected, the other ledger must show 1402 with the same code, and the
            // setting must be back to 1403 once it closes.
            Create_Properties.connectin.vcSelectedYears = "1403";
            try
            {
                // Before any search (the stand-in knows no code, so typing it searched nothing).
                Assert.Equal("1402:1101", previousYear());
                // After a search, which rebuilds the ledger's filter from the boxes.
                ledger.GetType().GetMethod("Search", All).Invoke(ledger, null);
                Assert.NotNull(ledger.ObjCls.objFilter);
                Assert.Equal("1402:1101", previousYear());
                Assert.Equal("1403", Create_Properties.connectin.vcSelectedYears);
            }
            finally { Create_Properties.connectin.vcSelectedYears = ""; }
        }
    }

    [Fact]
    public void AccountTransferSavesItsSourceAndTarget()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var frm = (frm_Acc_HavaleHesab)Open(main, ClsForm_MenuMaker.enuForms.حسابداری_حواله_جدید);
            // From person 15 (as the persons list returns it) to bank account 3.
            F<RadioButton>(frm, "rdoPersonBes").Checked = true;
            // Tag, not Text, carries the person's id.
            F<TextBox>(frm, "TxtPersonBes").Tag = 15;
            var banks = F<ComboBox>(frm, "cboBankFundBed");
            // The bank rows carry their own domain in dcDomain. Row 3's 441 is what the insert
            // must send as @dcidDomainTypeBed.
            var bankRows = new DataTable();
            bankRows.Columns.Add("dcDomain", typeof(int));
            bankRows.Columns.Add("dcid", typeof(int));
            bankRows.Columns.Add("vcName");
            bankRows.Rows.Add(441, 3, "بانک - ملی");
            banks.DataSource = bankRows;
            F<RadioButton>(frm, "rdoBankFundBed").Checked = true;
            banks.SelectedValue = 3;
            // A zero amount must be refused with the enter-amount message before anything is
            // inserted.
            F<ZARA.Controls.TextBoxMoney>(frm, "TxtAmount").Value = "0";
            Click(frm, "BtnSaveAndExit_Click");
            Assert.Contains("لطفا مبلغ را وارد نمایید", shown);
            F<ZARA.Controls.TextBoxMoney>(frm, "TxtAmount").Value = "250000";
            F<TextBox>(frm, "txtExplain").Text = "Havale-012";
            Click(frm, "BtnSaveAndExit_Click");
            string insert = db.WaitForLine("Havale-012");
            Assert.Contains("INSERT INTO tbl_Acc_HavaleHesab", insert);
            // The person side goes out as domain 439 with object 15 taken from the Tag, the bank
            // side as 441 and 3, and the amount as entered.
            foreach (string p in new[] { "@dcidDomainTypeBes=439", "@dcidObjectBes=15", "@dcidDomainTypeBed=441", "@dcidObjectBed=3", "@dcPrice=250000" })
                Assert.Contains(p, insert);
        }
    }

    [Fact]
    public void SettingsAreSaved()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var frm = (frm_Acc_Configs)Open(main, ClsForm_MenuMaker.enuForms.حسابداری_تنظیمات);
            // The checkbox's number matches the domain in the saved batch, which must set BIT 1
            // when checked.
            F<CheckBox>(frm, "chkTakhfif_368").Checked = true;
            Click(frm, "BtnSave_Click");
            Assert.Contains("DECLARE @Val BIT= 1;", db.WaitForLine("DECLARE @dcidDomain INT= 368;"));
        }
    }

    [Fact]
    public void TrialBalanceSumsEachLevelAndOpensTheLedgerOfARow()
    {
        // The general-certain trial balance as the report dialog hands it over: a group, its
        // general and the general's two certains.
        var dt = new DataTable();
        dt.Columns.Add("dcDomainType", typeof(int));
        foreach (string c in new[] { "dcCodeGroup", "dcCodeGeneral", "dcCodeCertain", "dcCodeGroupTafzill", "dcCodeTafzill", "dcCode", "dcBedehKar", "dcBesTankar", "MondeBed", "MondeBes", "dcLastbed", "dcLastbes" })
            dt.Columns.Add(c, typeof(long));
        dt.Columns.Add("vcExplane");
        dt.Columns.Add("bIsFake", typeof(bool));
        dt.Columns.Add("dLastDate");
        // Values follow the column order: dcDomainType, five code columns, dcCode, dcBedehKar,
        // dcBesTankar, MondeBed, MondeBes and the two last columns, then vcExplane, bIsFake and
        // dLastDate.
        dt.Rows.Add(1, 1, null, null, null, null, 1, 900, 300, 600, 0, 0, 0, "دارایی", false, "");
        dt.Rows.Add(2, 1, 11, null, null, null, 11, 900, 300, 600, 0, 0, 0, "موجودی نقد", false, "");
        dt.Rows.Add(3, 1, 11, 1101, null, null, 1101, 700, 100, 600, 0, 0, 0, "صندوق", false, "");
        dt.Rows.Add(3, 1, 11, 1102, null, null, 1102, 200, 200, 0, 0, 0, 0, "بانک", false, "");
        var filter = new Cls_Acc_Fillter { dTimeStart = new DateTime(2024, 3, 20), dTimeEnd = new DateTime(2024, 9, 22) };
        using (var main = new Form { IsMdiContainer = true })
        {
            main.Show();
            var taraz = new frm_Acc_Taraz_Az(frm_Acc_Fillters.Enu_Acc_FillterType.ترازـکل_معین, dt, filter, cls_Acc_Taraz_Az.Enu_Taraz_Level.کل) { MdiParent = main };
            taraz.Show();
            // The summed rows give 900 and 600. The two certains add up to the same figures, 700 +
            // 200 and 600 + 0, as the group and general rows carry.
            Assert.Equal("900", F<ZARA.Controls.TextBoxMoney>(taraz, "txtBedehkar").Value);
            Assert.Equal("600", F<ZARA.Controls.TextBoxMoney>(taraz, "txtMondeBed").Value);
            // Moves the report to certain level, where the 1101 row can be picked.
            Click(taraz, "btnCetain_Click");
            var grid = F<BraroRio.SelvivikGrid.SelvivikDataGridView>(taraz, "Grid");
            var rows = grid.Gv.Rows.Cast<DataGridViewRow>().ToList();
            // Selection is cleared first, so only the 1101 row is selected when the ledger opens.
            grid.Gv.ClearSelection();
            rows.Single(r => (long)r.Cells["dcCode"].Value == 1101).Selected = true;
            Click(taraz, "btnNoteBook_Click");
            // The ledger checks the row's certain code before it searches.
            Assert.Contains("ac.dcidDomainType = 84", db.WaitForLine("dcCode in (1101)"));
        }
    }

    [Fact]
    public void LastYearTransferLeavesItsDraftsInTheSource()
    {
        // The line count taken before saving is passed to WaitForLine, so only statements logged
        // after this point are searched.
        int from = db.Lines.Length;
        using (var frm = new frm_Acc_Fillters(frm_Acc_Fillters.Enu_Acc_FillterType.انتقال_اسناد_از_سال_مالی_قبل))
            frm.GetType().GetMethod("Save", All).Invoke(frm, null);
        string sql = db.WaitForLine("set  bDel=1", 5000, from);
        // Drafts (113) are not copied, so they are not marked deleted in the source either.
        Assert.Contains("not in ( 115,113)", sql.Substring(sql.IndexOf("set  bDel=1")));
    }
}
