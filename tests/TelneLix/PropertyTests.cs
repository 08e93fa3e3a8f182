using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TelneLix;
using TelneLix.Classes;
using TelneLix.frm;
using Xunit;

// 009: property sets against the SQL Server stand-in. The stand-in returns no rows: the inputs the
// database's fields would give are put where initObjects puts them (lstControls).
[Collection("SqlStandIn")]
public class PropertyTests
{
    readonly SqlStandIn db;

    public PropertyTests(SqlStandIn db) { this.db = db; }

    /// <summary>
    /// Throws if no control has the name or if it is not of type T.
    /// </summary>
    static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>
    /// Replaces the list wholesale. Each input's Name is a field id, read back as fv.dcidField or
    /// used to pick the value.
    /// </summary>
    static void SetInputs(object uc, params Control[] inputs) =>
        uc.GetType().GetField("lstControls", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(uc, new List<Control>(inputs));

    [Fact]
    public void AGroupsFirstFieldCreatesItsPropertySetAndLink()
    {
        // The object type and 4009 reappear as the first two values of the link insert checked
        // below.
        using (var frm = new frmLstPropertys(-1, (int)clsConstant.ObjectTypeForProperty.GroupCoding, 4009))
        {
            frm.Show();
            Find<TextBox>(frm, "txtvcName").Text = "Extra-009";
            Find<TextBox>(frm, "txtFieldName").Text = "Colour-009";
            Find<ComboBox>(frm, "cboFieldType").SelectedIndex = 2; // FieldType.متن (3), a text field
            Find<Button>(frm, "btnAdd").PerformClick();
        }
        // dcid is the identity column: the insert names only the other columns.
        Assert.Contains("Insert Into[tbl_Propertys] ([vcName]", db.WaitForLine("Extra-009"));
        Assert.NotNull(db.WaitForLine("Insert Into[tbl_ObjectToProperty] ([dcidObjectType],[dcidObject],[dcidProperty]) Values('1','4009'"));
        Assert.Contains("'3','Colour-009'", db.WaitForLine("Insert Into[tbl_Fields]"));
    }

    [Fact]
    public void TheObjectsValuesAreReadAndSentToProcAccWriteFields()
    {
        // 19 is the object-type-to-property link and 4019 the object, as the WHERE clause checked
        // below shows.
        using (var frm = new FrmProperty(4019, 19))
        {
            var uc = Find<UCProperty>(frm, "ucProperty");
            uc.FillObjects();
            Assert.Contains("fv.dcidObject = 4019", db.WaitForLine("WHERE  fv.dcidObjectTypeToProperty = 19"));
            SetInputs(uc, new TextBox { Name = "31", Text = "Red-009" });
            // The handler is private, so it is called by reflection with a null sender.
            typeof(FrmProperty).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        }
        // The stand-in logs the call, not the table-valued parameter.
        Assert.NotNull(db.WaitForLine("RPC: Proc_Acc_WriteFields"));
    }

    [Fact]
    public void ReportFiltersTheControlsOwnPropertyLink()
    {
        var uc = new UCPropertyReports { dcidObjectTypeToProperty = 29 };
        // The panel's name is the field id and its Tag the field type. The text box inside
        // supplies the text put into the LIKE pattern.
        var box = new Panel { Name = "33", Tag = 3 }; // FieldType.متن, a text field
        box.Controls.Add(new Label());
        box.Controls.Add(new TextBox { Text = "Red-009" });
        SetInputs(uc, box);
        uc.ExecuteSelect();
        // All three parts, the select, the link id and the field id, must come in one logged
        // statement.
        string sql = db.WaitForLine("LIKE '%Red-009%'");
        Assert.Contains("SELECT DISTINCT T1.dcidObject", sql);
        Assert.Contains("fv.dcidObjectTypeToProperty = 29", sql);
        Assert.Contains("fv.dcidField=33", sql);
    }
}
