// 023_SMS: the SMS panel settings screen and the two gateway clients, run against the SMS gateway stand-in
// (and, for the settings kept in tblConfigs, the SQL Server stand-in).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("SqlStandIn")]
public class SmsTests : IClassFixture<SmsGatewayStandIn>
{
    readonly SmsGatewayStandIn gateway;
    readonly SqlStandIn sql;
    /// <summary>
    /// Collects the text of every message box shown during a test, in order; tests read the last
    /// one.
    /// </summary>
    readonly List<string> shown = new List<string>();

    public SmsTests(SmsGatewayStandIn gateway, SqlStandIn sql)
    {
        this.gateway = gateway;
        this.sql = sql;
        // SendVariables is static, so its domain is reset to 0 for each test.
        SMS.SendVariables.domain = 0;
        // Records each message-box text and answers OK, so no box blocks the test.
        ZARA.Message.Answer = (text, caption, buttons, icon) => { shown.Add(text); return DialogResult.OK; };
    }

    /// <summary>
    /// Reads a private instance field of the form by name through reflection.
    /// </summary>
    static T Field<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    /// <summary>
    /// Invokes a private event handler with a null sender and empty arguments, as a click would.
    /// </summary>
    static void Click(Form form, string handler) =>
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

    /// <summary>
    /// Fills the panel form for the SMS-online option with matching password boxes. The number is
    /// left to the caller, so a test can leave it empty.
    /// </summary>
    static SMS.frmPanelSms PanelFilled(int domain, string number)
    {
        var frm = new SMS.frmPanelSms(domain);
        Field<RadioButton>(frm, "rbnsmsonline").Checked = true;
        Field<TextBox>(frm, "txtvcUserName").Text = "panel-user";
        Field<TextBox>(frm, "txtPass1").Text = "panel-pass";
        Field<TextBox>(frm, "txtPass2").Text = "panel-pass";
        Field<TextBox>(frm, "txtNumber").Text = number;
        return frm;
    }

    [Fact]
    public void PanelSettings_OpenFromTheMenuCatalogue()
    {
        using (var main = new Form { IsMdiContainer = true })
        {
            // FillEvents returns the handler the menu would run for this catalogue entry; invoking
            // it opens the screen under main.
            EventHandler open = new SelnoLix.Cls.ClsSetting.ClsEvents(null, main, null)
                .FillEvents(null, SelnoLix.Cls.ClsSetting.ClsForm_MenuMaker.enuForms.باشگاه_تنظیمات_پنل_پیامک);
            open(null, EventArgs.Empty);
            Assert.IsType<SMS.frmPanelSms>(main.MdiChildren.Single());
        }
    }

    [Fact]
    public void PanelSettings_SavedOnThisMachine_AreReadBackBySendVariables()
    {
        // Domain 0 stores the settings on this machine. SetPnlSetting reads them back into
        // SendVariables, and a newly opened form loads the same user name.
        using (var frm = PanelFilled(0, "30004455"))
            Click(frm, "btnSave_Click");

        SMS.SendVariables.SetPnlSetting();
        Assert.Equal("panel-user", SMS.SendVariables.vcUseName);
        Assert.Equal("panel-pass", SMS.SendVariables.vcPass);
        Assert.Equal("30004455", SMS.SendVariables.vcNumber);
        using (var again = new SMS.frmPanelSms(0))
            Assert.Equal("panel-user", Field<TextBox>(again, "txtvcUserName").Text);
    }

    [Fact]
    public void OldPlainRegistryValues_AreEncryptedOnceAndLoaded()
    {
        var registry = new ZARA.Registry();
        registry.Write("pnlSmsUserName", "old-user");
        registry.Write("pnlSmsPass", "old-pass");
        registry.Write("pnlSmsNumber", "3000");

        // Called twice to show that conversion happens once: the second call leaves the already
        // converted password value unchanged.
        SMS.ClsSetting.ConvertNewVersio();
        object converted = registry.Read("pnlSmsPass");
        SMS.ClsSetting.ConvertNewVersio();
        SMS.ClsSetting.LoadVaribleFromFile();

        Assert.Equal(converted, registry.Read("pnlSmsPass"));
        Assert.Equal("old-user", SMS.SendVariables.vcUseName);
        Assert.Equal("old-pass", SMS.SendVariables.vcPass);
    }

    [Fact]
    public void PanelSettings_OfADomain_AreUpsertedIntoTblConfigsEncrypted()
    {
        // A domain other than 0 goes to tblConfigs. One logged line holds both the UPDATE and the
        // INSERT for domain 58, and the plain password must not appear in it.
        using (var frm = PanelFilled(58, "30004455"))
            Click(frm, "btnSave_Click");

        string line = sql.WaitForLine("UPDATE  [dbo].[tblConfigs]");
        Assert.Contains("WHERE   [dcidDomain] = 58", line);
        Assert.Contains("INSERT INTO   [dbo].[tblConfigs]", line);
        Assert.DoesNotContain("panel-pass", line);
    }

    [Fact]
    public void PanelSettings_WithoutNumber_AreRefusedAndNotSaved()
    {
        using (var frm = PanelFilled(59, ""))
            Click(frm, "btnSave_Click");

        Assert.Equal("شماره را وارد نمایید", shown.Last());
        // Waits one second for any query for domain 59; null means the refused save wrote nothing.
        Assert.Null(sql.WaitForLine("[dcidDomain] = 59", 1000));
    }

    [Fact]
    public void SMSOnline_MessageToTwoNumbers_ReachesTheGateway()
    {
        var sms = new SMS.SendSMS("u", "p", new[] { "09120000001", "09120000002" }, "3000") { Body = "hello two", IsFlash = false };

        // Send returns 1 and gives one RecID per number. The gateway log must show both numbers in
        // a single SendSms call.
        Assert.Equal(1, sms.Send());
        Assert.Equal(2, sms.RecID.Length);
        Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("SendSms ") && l.Contains("to=09120000001,09120000002") && l.Contains("text=hello two")));
        Assert.Equal(1, sms.GetDelivery(sms.RecID[1]));
    }

    [Fact]
    public void ParsGreen_GroupSend_GoesThroughTheSdk()
    {
        string[] ids = null;
        int success = 0;
        string result = "";

        // Returns code 1 on success and reports 2 numbers sent; ids, the success count and the
        // result text come back through ref parameters.
        int code = SMS.ParsGreenSMS.SendSMS("hello group", new[] { "09120000003", "09120000004" }, ref ids, ref success, ref result, "sig", "3000");

        Assert.Equal(1, code);
        Assert.Equal(2, success);
        Assert.Equal("ارسال با موفقیت انجام شد", result);
        Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("SendGroupSMS ") && l.Contains("to=09120000003,09120000004")));
    }

    [Fact]
    public void EmptyBodyOrNumber_IsRefused()
    {
        string[] ids = null;
        int success = 0;
        string result = "";
        // An empty body gives code 2 and an empty number list gives code 3, each with its own
        // result text. SendSMS with a one-element array holding null throws a plain Exception
        // instead of returning a code.
        Assert.Equal(2, SMS.ParsGreenSMS.SendSMS("", new[] { "09120000005" }, ref ids, ref success, ref result, "sig", "3000"));
        Assert.Equal("پیامک معتبر نیست", result);
        Assert.Equal(3, SMS.ParsGreenSMS.SendSMS("text", new string[0], ref ids, ref success, ref result, "sig", "3000"));
        Assert.Equal("هیچ شماره موبایلی موجود نیست(محدودیت حداقل درخواست)", result);

        var error = Assert.Throws<Exception>(() => new SMS.SendSMS("u", "p", new string[1], "3000", "text").Send());
        Assert.Equal("پیام ارسال نشد", error.Message);
    }

    [Fact]
    public void PanelCreditButton_ShowsTheGatewayCredit()
    {
        using (var frm = new SMS.frmPanelSms(0))
        {
            Field<RadioButton>(frm, "rbnParsGreen").Checked = true;
            Field<TextBox>(frm, "txt_PGvcKey").Text = "sig";
            Click(frm, "btn_PGGetCredit_Click");

            // The button text becomes the credit formatted with N0 group separators. A new SendSMS
            // asks for the same credit to compare against.
            Assert.Equal(new SMS.SendSMS("u", "p").GetCredit().ToString("N0"), Field<Button>(frm, "btn_PGGetCredit").Text);
        }
        Assert.NotNull(gateway.WaitForLine(l => l == "GetCredit signature=sig"));
    }

    [Fact]
    public void Inbox_IsReadAndAMessageDeleted()
    {
        // Receive puts a message in the gateway's inbox and returns its id. GetMessage must list
        // that id with the text, and DeleteMsg must accept it.
        string id = gateway.Receive("09350000000", "3000", "incoming");

        DataTable inbox = SMS.ParsGreenSMS.GetMessage("sig", 1);
        Assert.Equal("incoming", inbox.Select("msgIdEncrypt = '" + id + "'").Single()["text"]);
        Assert.True(SMS.ParsGreenSMS.DeleteMsg("sig", id));
    }

    [Fact]
    public void ScheduledSend_InThePastIsRefused_InTheFutureIsKeptAMinuteLater()
    {
        DateTime tomorrow = DateTime.Today.AddDays(1);
        // A date in the past returns "-1", and nothing with that text reaches the gateway within a
        // second.
        Assert.Equal("-1", SMS.Send.SendSMS(DateTime.Today.AddDays(-1), "10:00", "late", "09120000006", "u", "p", "3000"));
        Assert.Null(gateway.WaitForLine(l => l.Contains("text=late"), 1000));

        Assert.NotEqual("-1", SMS.Send.SendSMS(tomorrow, "10:00", "on time", "09120000006", "u", "p", "3000"));
        // A send set for 10:00 tomorrow reaches the gateway as AddSchedule at 10:01:00, one minute
        // later, with the date written year first.
        Assert.NotNull(gateway.WaitForLine(l => l.StartsWith("AddSchedule ") && l.Contains("text=on time") && l.Contains(tomorrow.ToString("yyyy-MM-dd") + "T10:01:00")));
    }
}
