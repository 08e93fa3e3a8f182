using System;
using System.Linq;
using System.Windows.Forms;
using IxviRa;
using IxviRa.cls;
using SelnoLix.Cls.ClsSetting;
using Xunit;

// IxviRa's screens that wait for other parts: the benefit dialog (SelvaTec's usrAccCodeSelector) and the payroll
// reports (SelnoLix's ClsPrint).
public partial class PayrollTests
{
    [Fact]
    public void EditingABenefitWritesItAndAnEmptyNameIsRefused()
    {
        // The stored row has dcid 9, the id the dialog opens with, so the form loads its name.
        rows.Put("[slr].[tblBenefits]", new tblBenefit { dcid = 9, dcidDomainType = 501, vcName = "حق مسکن", bShow = true, dcCodeCertain = 1201, dDate = DateTime.Now });
        using (var benefit = new FrmBenefits(9, ClsConstants.EnuConstants.مزایای_دائم))
        {
            benefit.Show();
            TextBox name = Get<TextBox>(benefit, "txtName");
            Assert.Equal("حق مسکن", name.Text);
            name.Text = "";
            Call(benefit, "BtnSave_Click");
            Assert.Contains("لطفا شرح را وارد کنید", asked);
            Assert.Null(Logged("UPDATE [slr].[tblBenefits]", 300));
            name.Text = "حق مسکن و خواربار";
            Call(benefit, "BtnSave_Click");
            string update = Logged("UPDATE [slr].[tblBenefits]");
            Assert.Contains("حق مسکن و خواربار", update);
            // Parameter 3 is 9, so the update targets the loaded row.
            Assert.Contains("@3=9", update);
            Assert.Equal(DialogResult.Yes, benefit.DialogResult);
        }
    }

    [Fact]
    public void PayslipReportRunsTheReportProcedureWithTheAmountFilter()
    {
        // With no main form given, the report is found among the open forms instead of MDI
        // children.
        new ClsEvents(null, null, null).FillEvents(null, ClsForm_MenuMaker.enuForms.حقوق_دستمزد_گزارش_فیش_حقوقی)(null, EventArgs.Empty);
        using (var report = Application.OpenForms.OfType<IxviRa.frmReports.FrmPayRolRpt>().Single())
        {
            Assert.Equal("فیش حقوقی", report.Text);
            Get<ZARA.Controls.TextBoxMoney>(report, "txtdcValueStart").Text = "1,250,000";
            Call(report, "BtnSave_Click");
            // The typed "1,250,000" reaches the procedure as 1250000, without separators.
            Assert.NotNull(Logged("execute slr.ProcGetSalaryReports '','','','',1250000,0,'','','','',600"));
        }
    }
}
