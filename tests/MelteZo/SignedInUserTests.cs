/*
 * Signs in through a FrmLogin subclass whose user lookup returns a fixed row, then opens a new
 * sale from the main window's catalogue handler and saves it. The test checks that the saved sale
 * header carries that user's id. It also checks that opening the drivers' settings, which throws,
 * leaves the id in ClsSetUserAccess. The sign-in runs first so that id 23 is in place before the
 * main window and the sale read it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteZo;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// 021: the signed-in user reaches what the parts read, against the SQL Server stand-in.
[Collection("SqlStandIn")]
public class SignedInUserTests
{
    readonly SqlStandIn db;

    public SignedInUserTests(SqlStandIn db) { this.db = db; }

    /// <summary>The sign-in with the database accepting: tblUser's row for the typed name and password.</summary>
    sealed class Accepted : FrmLogin
    {
        /// <summary>
        /// Replaces the database lookup, so the typed name and password are accepted without a
        /// tblUser row. The row's dcid of 23 is the id the asserts below look for.
        /// </summary>
        protected override DataRow FindUser()
        {
            var t = new DataTable();
            foreach (string c in new[] { "dcid", "dcidRole", "vcName" }) t.Columns.Add(c);
            // Rows.Add returns the added DataRow, so the row is returned still attached to its
            // table. Its columns were added without a type, so they are string columns and 23 is
            // stored as "23".
            return t.Rows.Add(23, 1, "Melte Test");
        }
    }

    [Fact]
    public void ASaleCarriesTheSignedInUserAndTheDriversSettingsLeaveIt()
    {
        using (var login = new Accepted { txtUserName = { Text = "melte" }, txtPassWord = { Text = "pw" } })
        {
            login.Show();
            login.btnOk.PerformClick();
        }
        // Answers OK to OK-only boxes and Yes to every other question, so prompts raised during
        // the sale don't block. The finally block puts Unattended.Answer back for later tests.
        ZARA.Message.Answer = (text, caption, buttons, icon) => buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
        SelnoLix.Cls.ClsSyConstants.Default_enuKindOfPays = SelnoLix.Cls.ClsSyConstants.enuKindOfPays.نقدی;
        try
        {
            using (var main = new Main())
            {
                main.Show();
                new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.فاکتور_فروش_جدید)(null, EventArgs.Empty);
                var sale = (SelnoLix.Frm.FrmSale.FrmSaveSaleNew)main.MdiChildren.Last();
                typeof(SelnoLixSaleTests.SaleTests).GetMethod("AddRow", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { sale, 11, 1m, 1000m, true });
                // Only lines logged after this mark are searched, so an INSERT left by an earlier
                // test can't satisfy the assert.
                int mark = db.Lines.Length;
                SelnoLixSaleTests.Priv.Click(sale, "btnSaveOnly_Click");
                Assert.Contains("@dcidUser=23,", db.WaitForLine("INSERT INTO tblSaleHeader", from: mark));

                EventHandler drivers = new ClsEvents(null, main, null).FillEvents(null, ClsForm_MenuMaker.enuForms.رانندگان_تنظیمات);
                // The drivers' settings handler throws here; the next assert shows the throw has
                // not cleared the signed-in user id.
                Assert.Throws<NullReferenceException>(() => drivers(null, EventArgs.Empty));
                Assert.Equal(23, ClsSetUserAccess._dcidUser);
            }
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }
}
