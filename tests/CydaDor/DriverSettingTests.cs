using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaDor;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// 016: the drivers' settings screen against the SQL Server stand-in. The stand-in returns no rows: the
// vehicle and passenger types tbSyConstants would hold are put into the combos where fillCombo puts them.
[Collection("SqlStandIn")]
public class DriverSettingTests
{
    readonly SqlStandIn db;

    public DriverSettingTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Find searches nested controls too; an unknown name makes the [0] index throw.
    /// </summary>
    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    static FieldInfo Field(string name) => typeof(frmDirverSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

    /// <summary>
    /// Reaches private handlers; an exception inside them arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    static void Call(object o, string method, params object[] args) =>
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    /// <summary>
    /// Takes alternating id and name values: Types(5, "تاکسی", 6, "ون") gives the rows (5, تاکسی)
    /// and (6, ون). An odd count throws when reading idAndName[i + 1].
    /// </summary>
    static DataTable Types(params object[] idAndName)
    {
        var t = new DataTable();
        t.Columns.Add("dcid", typeof(int));
        t.Columns.Add("vcName");
        for (int i = 0; i < idAndName.Length; i += 2)
            t.Rows.Add(idAndName[i], idAndName[i + 1]);
        return t;
    }

    /// <summary>
    /// Opens the screen as the catalogue does. With no vehicle types (the stand-in's tbSyConstants) its
    /// constructor stops in RefreshData; the screen is kept as it was left and its combos are then filled
    /// as fillCombo fills them, with the types a database holds.
    /// </summary>
    static frmDirverSetting Open()
    {
        EventHandler open = new ClsEvents(null, null, null).FillEvents(null, ClsForm_MenuMaker.enuForms.رانندگان_تنظیمات);
        // The catalogue's own open path must still throw, so this assertion fails if that path
        // starts working.
        Assert.Throws<NullReferenceException>(() => open(null, EventArgs.Empty));
        // An instance whose constructor has not run lets the constructor be invoked on it below,
        // and the half-built form is kept after it throws.
        var f = (frmDirverSetting)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmDirverSetting));
        try { typeof(frmDirverSetting).GetConstructor(Type.EmptyTypes).Invoke(f, null); } catch (TargetInvocationException) { }
        // Cleared while the three DataSource assignments run and set again before RefreshData.
        Field("bRefreshCombo").SetValue(f, false);
        Get<ComboBox>(f, "Cbo_vehicle").DataSource = Types(5, "تاکسی", 6, "ون");
        Get<ComboBox>(f, "Cbo_vehicle_2").DataSource = Types(5, "تاکسی", 6, "ون");
        Get<ComboBox>(f, "cbo_Passenger").DataSource = Types(8, "عادی", 9, "ویژه");
        Field("bRefreshCombo").SetValue(f, true);
        Call(f, "RefreshData");
        f.Show();
        return f;
    }

    [Fact]
    public void ADriversSettingsAreSavedAndReadBackForTheirVehicleAndPassenger()
    {
        ZARA.Message.Answer = (text, caption, buttons, icon) => DialogResult.OK;
        try
        {
            int mark = db.Lines.Length;
            using (var f = Open())
            {
                // The first row of each table (5 and 8) is what the first read is for.
                Assert.NotNull(db.WaitForLine("@dcidVehicleType=5, @dcidPassengerType=8"));
                Get<ComboBox>(f, "Cbo_vehicle").SelectedValue = 6;
                Assert.NotNull(db.WaitForLine("@dcidVehicleType=6, @dcidPassengerType=8"));
                Get<RadioButton>(f, "rbnbyUser").Checked = true;
                Get<RadioButton>(f, "rbnPercent").Checked = true;
                Get<ZARA.Controls.TextBoxMoney>(f, "txt_DefaultPercent").Value = "16";
                Get<ZARA.Controls.TextBoxMoney>(f, "txt_MaxUserPercent").Value = "150";
                // The value 150 is not kept; "0" is what the save later sends as
                // @dcMaxPercentUser.
                Assert.Equal("0", Get<ZARA.Controls.TextBoxMoney>(f, "txt_MaxUserPercent").Value);
                Get<ZARA.Controls.TextBoxMoney>(f, "txt_MaxWaitTimeForLogout").Value = "416";
                Get<RadioButton>(f, "rbnState2").Checked = true;
                Get<RadioButton>(f, "rbnSpecialCode").Checked = true;
                Call(f, "btnSave_Click", null, EventArgs.Empty);
            }
            string commission = db.WaitForLine("UPDATE tblDriverSetting");
            Assert.Contains("@dcid=-1, @dcidVehicleType=6, @dcidPassengerType=8, @dcTypeDefault=2, @dcPriceDefault=16, @dcMaxPercentUser=0", commission);
            // The time row still uses vehicle 5, because only Cbo_vehicle was changed;
            // Cbo_vehicle_2 still holds 5.
            Assert.Contains("@dcidVehicleType=5, @dcMaxWaitTimeForLogout=416, @dcMaxAutoTimelogout=240", db.WaitForLine("UPDATE tblDriverTimeSetting"));
            int domain = (int)SelnoLix.Cls.ClsSyConstants.enuConstant.dcidDriverSetting;
            // The from: mark limits the search to lines written by this test.
            string config = db.WaitForLine("INSERT INTO tblConfigs", from: mark);
            Assert.Contains("@dcidDomain=" + domain + ", @dcF1=1, @dcF2=1, @dcF3=0, @dcF4=0, @b1=0, @b2=1", config);
            Assert.Contains(db.Lines.Skip(mark), l => l.Contains("FROM tblConfigs WHERE dcidDomain = @dcidDomain") && l.EndsWith("@dcidDomain=" + domain));
        }
        finally { ZARA.Message.Answer = Unattended.Answer; }
    }

    [Fact]
    public void PickingAnotherVehicleOnTheTimeTabReadsThatVehiclesLogoutTimes()
    {
        using (var f = Open())
        {
            // Taken after Open, so the read that opening the screen causes cannot satisfy the wait
            // below.
            int mark = db.Lines.Length;
            Get<ComboBox>(f, "Cbo_vehicle_2").SelectedValue = 6;
            string read = db.WaitForLine("FROM tblDriverTimeSetting WHERE dcidVehicleType = @dcidVehicleType", from: mark);
            Assert.NotNull(read);
            Assert.EndsWith("@dcidVehicleType=6", read);
        }
    }
}
