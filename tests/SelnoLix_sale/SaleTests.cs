// SelnoLix sale screens (Frm/FrmSale and the screens they open), against the SQL Server stand-in.
// The stand-in answers every statement with no rows: where a screen needs rows the database would hold
// (the invoice lines a barcode lookup returns, the goods of a group), the test puts them where the
// code would have read them, and asserts on the statements the code sent.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Frm.FrmSale;
using SelnoLix.Frm.FrmSale.SaleReport;
using Xunit;

namespace SelnoLixSaleTests
{
    /// <summary>
    /// Reflection helpers that reach public and non-public instance members of the screens.
    /// </summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        /// <summary>
        /// Takes the first method with that name and argument count, so overloads of equal arity
        /// resolve to whichever GetMethods lists first.
        /// </summary>
        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>
        /// Handlers get a null sender and EventArgs.Empty.
        /// </summary>
        public static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);
    }

    [Collection("SqlStandIn")]
    public class SaleTests : IDisposable
    {
        readonly SqlStandIn sql;
        readonly List<string> messages = new List<string>();

        public SaleTests(SqlStandIn sql)
        {
            this.sql = sql;
            // OK-only boxes get OK and all others Yes, so every confirmation is accepted; the
            // default payment kind is set to cash for every test.
            ZARA.Message.Answer = (text, caption, buttons, icon) => { messages.Add(text); return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes; };
            ClsSyConstants.Default_enuKindOfPays = ClsSyConstants.enuKindOfPays.نقدی;
        }

        /// <summary>
        /// Puts the unattended answer back after each test.
        /// </summary>
        public void Dispose() => ZARA.Message.Answer = Unattended.Answer;

        /// <summary>The statements logged after the mark that contain every one of the texts.</summary>
        IEnumerable<string> Logged(int mark, params string[] texts) => sql.Lines.Skip(mark).Where(l => texts.All(l.Contains));

        /// <summary>Waits until a statement with every text has been logged after the mark.</summary>
        string WaitLogged(int mark, params string[] texts)
        {
            // Polls every 50 ms for up to 5 s and returns null when nothing matched in time.
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            string hit;
            while ((hit = Logged(mark, texts).FirstOrDefault()) == null && DateTime.UtcNow < end)
                System.Threading.Thread.Sleep(50);
            return hit;
        }

        /// <summary>An invoice row as the goods lookup puts it in the grid.</summary>
        static void AddRow(FrmSaveSaleNew frm, int dcidKala, decimal dcNum, decimal dcPrice, bool bHaveTax = true)
        {
            DataGridView grid = Priv.Get<DataGridView>(frm, "dgrMaster");
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            row.Cells["dcidRow"].Value = -1;
            // dgr_dcidBody is the negated row index (0, -1, -2), so rows added in one test differ.
            row.Cells["dgr_dcidBody"].Value = row.Index * -1;
            row.Cells["dcidKala"].Value = dcidKala;
            row.Cells["vcName"].Value = "کالا " + dcidKala;
            row.Cells["dcNum"].Value = dcNum;
            row.Cells["dcPrice"].Value = dcPrice;
            row.Cells["dcPercentDiscount"].Value = 0m;
            row.Cells["dcDiscount"].Value = 0m;
            row.Cells["dcOldNum"].Value = 0;
            row.Cells["dgrdcidVisitor"].Value = 0;
            row.Cells["bChang_RowGrid"].Value = true;
            row.Cells["dgr_dcOrderPoint"].Value = 0m;
            row.Cells["dgr_dcType"].Value = 249;
            row.Cells["bHaveTax"].Value = bHaveTax;
            // CalCute runs after each row is filled, as the goods lookup's rows would be.
            Priv.Call(frm, "CalCute");
        }

        [Fact]
        public void SaleWithTwoGoodsAndCash_IsSentWithItsTotal()
        {
            using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
            {
                AddRow(frm, 11, 2, 1000);
                AddRow(frm, 12, 1, 500);
                Priv.Get<ZARA.Controls.TextBoxMoney>(frm, "txt_pocket").Value = "1000";
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSaveOnly_Click");

                string header = WaitLogged(mark, "INSERT INTO tblSaleHeader");
                Assert.NotNull(header);
                // Two of goods 11 at 1000 plus one of goods 12 at 500 give 2 × 1000 + 500 = 2500.
                Assert.Contains("@dcTotalPrice=2500", header);
                Assert.Contains("@dcidDomain=" + (int)ClsSyConstants.enuSaleOrBackSale.فروش, header);
            }
        }

        [Fact]
        public void ReturnAboveTheInvoiceQuantity_IsCutToTheInvoice()
        {
            // The flag is saved here and restored in finally.
            bool bAllow = ClsSyConstants.bAllow_Save_BackSale_BeforSale;
            ClsSyConstants.bAllow_Save_BackSale_BeforSale = true;
            try
            {
                using (var frm = new FrmBackFromaFactor(ClsSyConstants.enuSaleOrBackSale.برگشت_از_فروش, DateTime.Now))
                {
                    frm.Show();
                    var lines = new DataTable();
                    lines.Columns.Add("dcNumBack", typeof(decimal));
                    lines.Columns.Add("dcidKala", typeof(int));
                    lines.Columns.Add("dcNum", typeof(decimal));
                    // Row 0 asks to return 5 of an invoice quantity of 2; row 1 has no return
                    // quantity.
                    lines.Rows.Add(5m, 11, 2m);
                    lines.Rows.Add(DBNull.Value, 12, 1m);
                    var grid = Priv.Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "dgrBodys");
                    grid.DataSource = lines;
                    grid.Rows[0].Selected = true;
                    grid.Gv.CurrentCell = grid.Rows[0].Cells["dcNumBack"];

                    // Ending the edit of row 0 must cut 5 down to 2 and show the too-many message.
                    Priv.Call(frm, "dgrBodys_CellEndEdit", null, new DataGridViewCellEventArgs(0, 0));
                    Priv.Click(frm, "btnBack_Click");

                    Assert.Equal(2m, lines.Rows[0]["dcNumBack"]);
                    Assert.Contains(messages, m => m.Contains("تعداد برگشتی از مقدار فاکتور بیشتر است"));
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    // Only the row with a return quantity is selected, goods 11.
                    Assert.Equal(11, Assert.Single(frm.dtSelected.Rows.Cast<DataRow>())["dcidKala"]);
                }
            }
            finally { ClsSyConstants.bAllow_Save_BackSale_BeforSale = bAllow; }
        }

        [Fact]
        public void InvoiceWithoutRows_IsNotSaved()
        {
            using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
            {
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSaveOnly_Click");

                // A SELECT shows that the save handler ran, while no header insert follows for an
                // invoice without rows.
                Assert.NotNull(WaitLogged(mark, "SELECT"));
                Assert.Empty(Logged(mark, "INSERT INTO tblSaleHeader"));
            }
        }

        [Fact]
        public void CardAmountWithoutACardReader_IsRefused()
        {
            using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
            {
                AddRow(frm, 11, 1, 1000);
                // A card amount of 1000 must be refused with a message, and no header insert may
                // follow.
                Priv.Get<ZARA.Controls.TextBoxMoney>(frm, "txt_card").Value = "1000";
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSaveOnly_Click");

                Assert.Contains(messages, m => m.Contains("کارت خوان"));
                Assert.Empty(Logged(mark, "INSERT INTO tblSaleHeader"));
            }
        }

        [Fact]
        public void DiscountCode_IsCheckedOnTheInvoice()
        {
            // The setting is saved and turned on for this test, then restored in finally.
            bool bActive = ClsSyConstants.bIs_ActiveDiscountCode;
            ClsSyConstants.bIs_ActiveDiscountCode = true;
            try
            {
                using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
                {
                    AddRow(frm, 11, 1, 1000);
                    Priv.Get<SelnoLix.AllUserControls.textBoxWithSave>(frm, "txtDisCountCode").txt_TextBoxWithSave.Text = "OFF10";
                    int mark = sql.Lines.Length;

                    Priv.Click(frm, "btnDiscountCode_Click");

                    // The stand-in holds no codes, so the code asked for is refused.
                    Assert.NotNull(WaitLogged(mark, "tblSale_DicountCode", "OFF10"));
                    Assert.Contains(messages, m => m.Contains("کد تخفیف نامعتبر"));
                    // After the refusal the discount field stays "0".
                    Assert.Equal("0", Priv.Get<ZARA.Controls.TextBoxMoney>(frm, "txt_Discount").Value);
                }
            }
            finally { ClsSyConstants.bIs_ActiveDiscountCode = bActive; }
        }

        [Fact]
        public void DaysSales_AreSentToAccounting()
        {
            using (var frm = new FrmSendSalesToACC(FrmSendSalesToACC.enuTypeForm.ارسال_فروش_به_مالی))
            {
                // The cbo_Atf text is set to "0" before Save is called.
                Priv.Get<ComboBox>(frm, "cbo_Atf").Text = "0";
                int mark = sql.Lines.Length;

                // The stand-in answers the procedure with no result set, so the screen has no
                // result table to read after the call was sent.
                Record.Exception(() => Priv.Call(frm, "Save"));

                string call = WaitLogged(mark, "Proc_Acc_AutoGenerateDoc_Sale");
                Assert.NotNull(call);
                Assert.Contains("@dstartDate", call);
            }
        }

        [Fact]
        public void InvoiceSelection_WithItsReferencePanelHidden_IsSent()
        {
            using (var frm = new FrmSendSalesToACC(FrmSendSalesToACC.enuTypeForm.انتخاب_فاکتور_فروش))
            {
                // The user confirms the send.
                ZARA.Message.Answer = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSend_Click");

                Assert.DoesNotContain(messages, m => m.Contains("عطف انتخابی نامعتبر"));
                // No reference is chosen in this mode, so none is sent.
                string call = WaitLogged(mark, "Proc_Acc_AutoGenerateDoc_Sale", "@dstartDate");
                Assert.NotNull(call);
                // The sale procedure is called, not its _BahayeTamamShode variant.
                Assert.DoesNotContain("_BahayeTamamShode", call);
            }
        }

        [Fact]
        public void SaleWithAnEmptyClientTag_IsSaved()
        {
            using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
            {
                AddRow(frm, 11, 1, 1000);
                // An empty-string Tag on the client box must not stop the save.
                Priv.Get<TextBox>(frm, "txt_client").Tag = "";
                Priv.Get<ZARA.Controls.TextBoxMoney>(frm, "txt_pocket").Value = "1000";
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSaveOnly_Click");

                Assert.NotNull(WaitLogged(mark, "INSERT INTO tblSaleHeader"));
            }
        }

        [Fact]
        public void EarlierCashRows_AreReplacedByOneCashRowOnSave()
        {
            using (var frm = new FrmSaveSaleNew(-1, ClsSyConstants.enuSaleOrBackSale.فروش))
            {
                AddRow(frm, 11, 1, 1000);
                DataTable pay = Priv.Get<DataTable>(frm, "dtPayMent");
                // dtPayMent can have no columns until INITDTPAYMENT builds them, so it is built
                // here only when empty.
                if (pay.Columns.Count == 0)
                    Priv.Call(frm, "INITDTPAYMENT");
                int cash = (int)ClsSyConstants.enuPayMonyKind.نقدی;
                // Two cash rows of 400 and 600; after saving with 1000 in hand exactly one cash
                // row of 1000 must be left.
                foreach (decimal dcPrice in new[] { 400m, 600m })
                {
                    DataRow r = pay.NewRow();
                    r["dgr_dcid"] = -1;
                    r["dgr_dcIdDomain"] = cash;
                    r["dgr_vcNameDomain"] = "نقدی";
                    r["dgr_dcPrice"] = dcPrice;
                    pay.Rows.Add(r);
                }
                Priv.Get<ZARA.Controls.TextBoxMoney>(frm, "txt_pocket").Value = "1000";
                int mark = sql.Lines.Length;

                Priv.Click(frm, "btnSaveOnly_Click");

                Assert.NotNull(WaitLogged(mark, "INSERT INTO tblSaleHeader"));
                Assert.Equal(1000m, Convert.ToDecimal(Assert.Single(pay.Select("dgr_dcIdDomain=" + cash))["dgr_dcPrice"]));
            }
        }

        [Fact]
        public void PostingScreen_WithTheBooksClosed_TellsAndClosesWhenOpened()
        {
            // The closed-books flag is saved, turned on, and restored in finally.
            bool bClosed = SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc;
            SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc = true;
            try
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    EventHandler open = new SelnoLix.Cls.ClsSetting.ClsEvents(null, main, null)
                        .FillEvents(null, SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker.enuForms.حسابداری_ارسال_فروش_به_مالی);

                    open(null, EventArgs.Empty);
                    // Pumps messages so the screen can close itself before the asserts; no MDI
                    // child may remain.
                    Application.DoEvents();

                    Assert.Contains(messages, m => m.Contains("دفاتر بسته شده اند"));
                    Assert.Empty(main.MdiChildren);
                }
            }
            finally { SelvaTec.Classes.cls_Acc_Configs.bConfig_CloseingAllDoc = bClosed; }
        }

        [Fact]
        public void CostOfGoodsPosting_WithNoResultTable_EndsQuietly()
        {
            // No Record.Exception here: with no result table, Save must return without throwing.
            using (var frm = new FrmSendSalesToACC(FrmSendSalesToACC.enuTypeForm.ارسال_بهای_تمام_شده_به_مالی))
            {
                Priv.Get<ComboBox>(frm, "cbo_Atf").Text = "0";
                int mark = sql.Lines.Length;

                // The stand-in answers the procedure with no result set.
                Priv.Call(frm, "Save");

                Assert.NotNull(WaitLogged(mark, "Proc_Acc_AutoGenerateDoc_Sale_BahayeTamamShode"));
            }
        }

        [Fact]
        public void ItemChoice_WithAFractionalQuantity_ReturnsTheQuantity()
        {
            // One goods row with a fractional quantity of 1.25.
            var goods = new DataTable();
            goods.Columns.Add("dcidKala", typeof(int));
            goods.Columns.Add("vcName", typeof(string));
            goods.Columns.Add("dcMuch", typeof(decimal));
            goods.Rows.Add(11, "کالا 11", 1.25m);
            using (var frm = new FrmSelectMultyKala(goods, false))
            {
                frm.Show();
                var grid = Priv.Get<BraroRio.SelvivikGrid.SelvivikDataGridView>(frm, "dgrMaster");
                grid.Rows[0].Selected = true;

                Priv.Click(frm, "btnOk_Click");

                Assert.Equal(11, frm.dcidSelectedKala);
                // dcMuch is a float; 1.25 is exact in binary, so the equality holds.
                Assert.Equal(1.25f, frm.dcMuch);
            }
        }

        [Fact]
        public void SaleByBuyPriceReport_AsksForThePeriod()
        {
            using (var frm = new FrmReportSaleByBuyPrice(FrmReportSaleByBuyPrice.frmkindReport.فروش_یه_قیمت_خرید))
            {
                // The To day must be sent at 23:59:59 and the From day at midnight, with
                // @dcKindCalc=0.
                Priv.Get<ZARA.Controls.DatePicker>(frm, "txt_dDateFrom").SelectedDateTime = new DateTime(2024, 3, 1);
                Priv.Get<ZARA.Controls.DatePicker>(frm, "txt_dDateTO").SelectedDateTime = new DateTime(2024, 3, 31);
                int mark = sql.Lines.Length;

                // The stand-in answers the report's procedure with no result set, so the grid has
                // none of the columns the screen then formats; the request was sent before that.
                Record.Exception(() => Priv.Click(frm, "btnSearch_Click"));

                Assert.NotNull(WaitLogged(mark, "'2024-03-01 00:00:00", "'2024-03-31 23:59:59", "@dcKindCalc=0"));
            }
        }
    }
}
