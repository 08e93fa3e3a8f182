// 001_BraroRio: the shared controls, driven through their own handlers (no database).
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraroRio.Controls;
using BraroRio.Forms;
using BraroRio.SelvivikGrid;
using Xunit;

namespace BraroRioTests
{
    /// <summary>
    /// Shared message hook for the tests: it swaps the static ZARA.Message.Answer, so a dialog
    /// never waits for a click.
    /// </summary>
    static class ZaraMessages
    {
        /// <summary>Collects what ZARA.Message would show, answering OK, until disposed.</summary>
        public static IDisposable Capture(out System.Collections.Generic.List<string> shown)
        {
            // An out parameter cannot be used inside a lambda, so the hook captures the local
            // alias list, which is the same object the caller gets as shown.
            var list = shown = new System.Collections.Generic.List<string>();
            ZARA.Message.Answer = (text, caption, buttons, icon) => { list.Add(text); return DialogResult.OK; };
            // Wrap the returned object in a using block. Its Dispose puts Unattended.Answer back
            // even when an assertion inside throws, so later tests do not keep collecting into a
            // stale list.
            return new Reset();
        }
        sealed class Reset : IDisposable { public void Dispose() => ZARA.Message.Answer = Unattended.Answer; }
    }

    /// <summary>
    /// Reflection helpers for private members. A misspelt name makes GetField or GetMethod return
    /// null, and the access then throws NullReferenceException. Call passes (null,
    /// EventArgs.Empty), so it only fits handlers taking (object, EventArgs), and an exception
    /// thrown inside the handler arrives wrapped in TargetInvocationException.
    /// </summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        public static void Call(object o, string method) => o.GetType().GetMethod(method, All).Invoke(o, new object[] { null, EventArgs.Empty });
    }

    public class ControlsTests
    {
        [Fact]
        public void ButtonKindsSetCaptionAndImages()
        {
            // Save is the callers' name of ذخیره: the caption stays the Persian name.
            var button = new ButtonA { Kind = ButtonA.TypeButton.Save };
            // Setting Kind alone fills in both Text and Image, and setting it again replaces the
            // caption.
            Assert.Equal("ذخیره", button.Text);
            Assert.NotNull(button.Image);
            button.Kind = ButtonA.TypeButton.تهیه_گزارش;
            Assert.Equal("تهیه گزارش", button.Text);

            var small = new Buttton_SmallA { Kind = Buttton_SmallA.TypeButton_Small.Excel };
            Assert.NotNull(small.BackgroundImage);
            // The Excel kind also fixes the small button's width at 36.
            Assert.Equal(36, small.Width);

            var material = new Button_Material { Type = Button_Material.EnuFloutIconType.Print_WithBackGround };
            Assert.NotNull(material.Image);
            Assert.NotNull(material.BackgroundImage);
        }

        [Fact]
        public void FillterSourceFiltersAndReturnsTheChosenRow()
        {
            var dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("vcName");
            dt.Rows.Add(1, "سیب");
            dt.Rows.Add(2, "موز");
            using (var frm = new FrmFillterSource(dt))
            {
                // The form is shown before the grid is read, so whatever its Load event sets up
                // has already run.
                frm.Show();
                var grid = Priv.Get<SelvivikDataGridView>(frm, "dgrMaster");
                Assert.False(grid.Gv.Columns["dcid"].Visible);
                // Typing into the search box filters the grid: "موز" leaves 1 of the 2 rows.
                Priv.Get<TextBox>(frm, "txtSearch").Text = "موز";
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                Priv.Call(frm, "btnSave_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // SelectedValue is the hidden dcid of the chosen row, given as text ("2"), while
                // SelectedText comes from vcName.
                Assert.Equal("2", frm.SelectedValue);
                Assert.Equal("موز", frm.SelectedText);
            }
        }

        [Fact]
        public void ComboLableKeepsTheSpaceBetweenTypedWords()
        {
            var dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("vcName");
            dt.Rows.Add(1, "موز سبز");
            using (var form = new Form())
            {
                var combo = new Combo_Lable();
                form.Controls.Add(combo);
                form.Show();
                combo.DataSource = dt;
                var box = Priv.Get<ComboBox>(combo, "ComboBox_Shatoot");
                // The trailing space must survive, so that a second word can be typed after it.
                box.Text = "موز ";
                Assert.Equal("موز ", box.Text);
            }
        }

        [Fact]
        public void ColumnSettingsKeepAShownColumnThatIsLeftOutOfTheSearch()
        {
            var dt = new DataTable();
            dt.Columns.Add("vcName");
            dt.Columns.Add("vcNote");
            dt.Columns.Add("vcCode");
            using (var form = new Form())
            {
                var grid = new SelvivikDataGridView();
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = dt;
                ClsGridFunction.InitColumn(grid, "vcName", 150, "نام", true, true);
                ClsGridFunction.InitColumn(grid, "vcNote", 150, "شرح", true, true);
                // vcNote stays shown but is marked as left out of the search in the grid's
                // settings table, which is the case under test.
                grid.dtColumnsVisibleBase.Select("ValueMember='vcNote'")[0]["bInSearch"] = false;
                using (var frm = new FrmGridFilter(grid, false))
                {
                    frm.Show();
                    Application.DoEvents();
                    // vcCode has no settings row: moving its label out and back must not throw.
                    Control code = frm.Controls.Find("vcCode", true).Single();
                    code.Parent = Priv.Get<FlowLayoutPanel>(frm, "pnlAll");
                    code.Parent = Priv.Get<FlowLayoutPanel>(frm, "pnlSelected");
                    frm.Close();
                }
                // Closing the filter form must not hide a shown column only because bInSearch is
                // false for it.
                Assert.True(grid.Gv.Columns["vcNote"].Visible);
            }
        }

        [Fact]
        public void FillterSourceDownKeyStepsPastTheSecondRow()
        {
            var dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("vcName");
            dt.Rows.Add(1, "سیب");
            dt.Rows.Add(2, "موز");
            dt.Rows.Add(3, "انار");
            using (var frm = new FrmFillterSource(dt))
            {
                frm.Show();
                var keyDown = frm.GetType().GetMethod("textBox1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Handlers are called directly with a null sender. Two Down presses from the start
                // land on the third row, so its dcid, 3, is returned.
                keyDown.Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Down) });
                keyDown.Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Down) });
                Priv.Call(frm, "btnSave_Click");
                Assert.Equal("3", frm.SelectedValue);
            }
        }

        [Fact]
        public void PercentBoxRefusesOver100()
        {
            var box = new FentenorTextBoxPercent { Text = "50" };
            Assert.Equal("50", box.Text);
            using (ZaraMessages.Capture(out var shown))
            {
                // 150 is over the 100% limit, so the box resets to "0" and shows exactly one
                // message. Capture keeps that message from blocking the test.
                box.Text = "150";
                Assert.Equal("0", box.Text);
                Assert.Single(shown);
            }
        }

        [Fact]
        public void DatePeriodThisWeekFillsTheLinkedPickers()
        {
            var start = new ZARA.Controls.DatePicker();
            var end = new ZARA.Controls.DatePicker();
            var time = new MaskedTextBox();
            var picker = new FentenorDatePeriodPicker { _mskStartDate = start, _mskEndDate = end, _mskStartTime = time };
            // The week is taken to start on Saturday, so the start date is 0 to 6 days back, the
            // end date is today and the linked time box gets "0500".
            Priv.Call(picker, "btnWeak1_Click");
            Assert.Equal(DayOfWeek.Saturday, start.SelectedDateTime.DayOfWeek);
            Assert.InRange((DateTime.Now.Date - start.SelectedDateTime.Date).TotalDays, 0, 6);
            Assert.Equal(DateTime.Now.Date, end.SelectedDateTime.Date);
            Assert.Equal("0500", time.Text);
        }

        [Fact]
        public void GridFunctionSetsTheColumnsAndTheSumList()
        {
            var dt = new DataTable();
            dt.Columns.Add("dcid", typeof(int));
            dt.Columns.Add("vcName");
            dt.Columns.Add("dcPrice", typeof(decimal));
            dt.Rows.Add(1, "a", 1200m);
            dt.Rows.Add(2, "b", 30m);
            using (var form = new Form())
            {
                var grid = new SelvivikDataGridView();
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = dt;
                ClsGridFunction.InitColumn(grid, "vcName", 150, "نام", true, true);
                ClsGridFunction.InitColumn(grid, "dcPrice", 90, "مبلغ", true, true, true);
                // Width 0 and visible false: dcid is hidden, and the count of 2 below shows it is
                // not added to dtColumnsVisibleBase.
                ClsGridFunction.InitColumn(grid, "dcid", 0, "", false);

                Assert.Equal("نام", grid.Gv.Columns["vcName"].HeaderText);
                Assert.Equal(150, grid.Gv.Columns["vcName"].Width);
                Assert.False(grid.Gv.Columns["dcid"].Visible);
                // The seventh argument (true) marks dcPrice as numeric. That gives it the "#,0.##"
                // format and makes it the only row in dtNumberColumns.
                Assert.Equal("#,0.##", grid.Gv.Columns["dcPrice"].DefaultCellStyle.Format);
                Assert.Equal(2, grid.dtColumnsVisibleBase.Rows.Count);
                Assert.Equal("dcPrice", Assert.Single(grid.dtNumberColumns.Rows.Cast<DataRow>())["vcValue"]);
            }
        }
    }
}
