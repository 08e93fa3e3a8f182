/*
 * Collects filter choices for one of several payroll prints and runs the matching report. The
 * constructor fixes the report kind. Load uses that kind to hide some filter panels, then fills
 * the pickers from one six-query batch. Changing a period, list or rule picker reloads the person
 * picker, and changing a benefit or deduction type reloads the item picker below it. Each of those
 * handlers, and the print button, first calls FillSelectedValue, which copies the current
 * selections into the string id fields that all later SQL is built from.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SelnoLix.Cls;
using Create_Properties;
using PresentationControls;
using IxviRa.cls;
using ZARA;

namespace IxviRa.frmReports
{
    public partial class FrmPayRolRpt : ZARAForm
    {

        /// <summary>
        /// Report kind chosen by the caller. It decides which panels Load hides and which SQL
        /// BtnSave_Click builds, and its numeric value becomes the report number passed to the
        /// print routine.
        /// </summary>
        ClsConstants.EnuPrints _enuPrints;

        public FrmPayRolRpt(ClsConstants.EnuPrints enuPrints)
        {
            InitializeComponent();
            this._enuPrints = enuPrints;
        }

        private void FrmPayRolRpt_Load(object sender, EventArgs e)
        {
            // The window title is the enum member name with underscores turned into spaces.
            // BtnSave_Click passes the same text as the report title.
            Text = _enuPrints.ToString().Replace("_", " ");
            //-------------------
            switch (_enuPrints)
            {
                // The first four kinds share one layout: period comes from the multi-select box,
                // while salary list and rule use the single-select boxes, because the single
                // period panel and the multi list and rule panels are hidden. The third case keeps
                // the benefit panels, the fourth keeps the deduction panels, and the first two
                // hide both.
                case ClsConstants.EnuPrints.فیش_حقوقی:
                    pnlPeriodOne.Visible = false;
                    pnlSalaryListMulti.Visible = false;
                    pnlRuleMulti.Visible = false;
                    pnlBenefitType.Visible = false;
                    pnlBenefit.Visible = false;
                    pnlDeducationType.Visible = false;
                    pnlDeducation.Visible = false;
                    //-------------------
                    break;
                case ClsConstants.EnuPrints.لیست_حقوقی:
                    pnlPeriodOne.Visible = false;
                    pnlSalaryListMulti.Visible = false;
                    pnlRuleMulti.Visible = false;
                    pnlBenefitType.Visible = false;
                    pnlBenefit.Visible = false;
                    pnlDeducationType.Visible = false;
                    pnlDeducation.Visible = false;
                    //-------------------
                    break;
                case ClsConstants.EnuPrints.گزارش_مزایا:
                    pnlPeriodOne.Visible = false;
                    pnlSalaryListMulti.Visible = false;
                    pnlRuleMulti.Visible = false;
                    pnlDeducationType.Visible = false;
                    pnlDeducation.Visible = false;
                    //-------------------
                    break;
                case ClsConstants.EnuPrints.گزارش_کسور:
                    pnlPeriodOne.Visible = false;
                    pnlSalaryListMulti.Visible = false;
                    pnlRuleMulti.Visible = false;
                    pnlBenefitType.Visible = false;
                    pnlBenefit.Visible = false;
                    //-------------------
                    break;
                // These two kinds, and any other value, leave every panel's Visible at its
                // designer default of true.
                case ClsConstants.EnuPrints.گزارش_حقوق:
                    //-------------------
                    break;
                case ClsConstants.EnuPrints.گزارش_لیست_حقوقی:
                    //-------------------
                    break;
                default:
                    break;
            }
            //----------------------------
            string SQLComboFill = @"
            SELECT
                dcid,
                CAST(dcYear AS NVARCHAR(4))+'/'+CAST(dcMonth AS NVARCHAR(2)) AS vcName
            FROM slr.tblPeriods
            WHERE bDel=0

            select  dcid,vcName from slr.tblSalaryLists where bDel=0

            select dcid,vcName  from slr.tblRules  where bDel=0

            SELECT tp.dcid,tc.vcFirstName+' '+tc.vcLastName AS vcName
            FROM slr.tbl_Personels tp
                 INNER JOIN tblClient tc ON tp.dcidClient = tc.dcid
            WHERE tp.bDel = 0 

            select dcid, vcName from tbSyConstants where dcid in (501, 502)

            select dcid, vcName from tbSyConstants where dcidParent = 503
            ";

            // One round trip returns six result sets, read below by position: 0 periods, 1 salary
            // lists, 2 rules, 3 personnel, 4 feeds the benefit-type picker, and 5 the
            // deduction-type picker. Reordering the SELECTs in the batch shifts these indexes.
            // Period names join year and month without padding, so month 7 shows as year/7.
            DataSet dsC = new select()
                .selected(SQLComboFill);
            //--------------
            if (pnlPeriodMulti.Visible)
            {
                // Each branch checks the Visible value the switch above left, so the switch must
                // run first, and only the picker of that panel is filled. Copy gives the control
                // its own table, detached from dsC.
                ClsComboCheckBox.FillCheckBoxComboBox(
                    CboPeriodMulti,
                    dsC.Tables[0].Copy(),
                    "vcName",
                    false
                );
            }
            else
            {
                // Binding ValueMember to dcid is what lets FillSelectedValue read the chosen id
                // back through SelectedValue.
                CboPeriodOne.DataSource = dsC.Tables[0].Copy();
                CboPeriodOne.DisplayMember = "vcName";
                CboPeriodOne.ValueMember = "dcid";
            }
            //-------------------
            if (pnlSalaryListMulti.Visible)
            {
                ClsComboCheckBox.FillCheckBoxComboBox(
                    cboSalaryListMulti,
                    dsC.Tables[1].Copy(),
                    "vcName",
                    false
                );
            }
            else
            {
                cboSalaryListOne.DataSource = dsC.Tables[1].Copy();
                cboSalaryListOne.DisplayMember = "vcName";
                cboSalaryListOne.ValueMember = "dcid";
            }
            //-------------------
            if (pnlRuleMulti.Visible)
            {
                ClsComboCheckBox.FillCheckBoxComboBox(
                    cboRoleMulti,
                    dsC.Tables[2].Copy(),
                    "vcName",
                    false
                );
            }
            else
            {
                cboRoleOne.DataSource = dsC.Tables[2].Copy();
                cboRoleOne.DisplayMember = "vcName";
                cboRoleOne.ValueMember = "dcid";
            }
            //-------------------
            //-------------------
            if (pnlBenefitType.Visible)
            {
                ClsComboCheckBox.FillCheckBoxComboBox(
                    cboBenefitType,
                    dsC.Tables[4].Copy(),
                    "vcName",
                    false
                );
                // The handler is attached after the fill and then called once directly, so
                // cboBenefit is loaded at startup before any type is checked. The handler ignores
                // its arguments, so null is acceptable.
                cboBenefitType.SelectedValueChanged += cboBenefitType_SelectedValueChang;
                cboBenefitType_SelectedValueChang(null, null);
            }
            //-------------------
            if (pnlDeducationType.Visible)
            {
                ClsComboCheckBox.FillCheckBoxComboBox(
                    cboDeducationType,
                    dsC.Tables[5].Copy(),
                    "vcName",
                    false
                );
                // Same pattern as the benefit type: subscribe, then load cboDeducation once.
                cboDeducationType.SelectedValueChanged += cboDeducationType_SelectedValueChang;
                cboDeducationType_SelectedValueChang(null, null);
            }
            //-------------------

            //------------------
            cboRoleMulti.SelectedValueChanged += Cbo_SelectedValueChange;
            // Together with the line above, all six period, list and rule pickers, single and
            // multi, reload the person list on change. They are attached only after the fills
            // above, so binding their data does not fire a reload. The single explicit call that
            // follows loads CboPerson once.
            cboRoleOne.SelectedValueChanged += Cbo_SelectedValueChange;
            cboSalaryListMulti.SelectedValueChanged += Cbo_SelectedValueChange;
            cboSalaryListOne.SelectedValueChanged += Cbo_SelectedValueChange;
            CboPeriodMulti.SelectedValueChanged += Cbo_SelectedValueChange;
            CboPeriodOne.SelectedValueChanged += Cbo_SelectedValueChange;
            //---------------
            Cbo_SelectedValueChange(null, null);
        }

        private void Cbo_SelectedValueChange(object sender, EventArgs e)
        {
            // Refreshes the id fields first, so the filters below use the current selections
            // rather than those left by an earlier event.
            FillSelectedValue();
            //-------------------
            //اشخاص
            string SQLPerson = @"
            SELECT distinct tp.dcid,
                   tc.vcFirstName+' '+tc.vcLastName AS vcName
            FROM slr.tbl_Personels tp
                 INNER JOIN tblClient tc ON tc.dcid = tp.dcidClient
                 INNER JOIN slr.tblRelation_Personel_List trpl ON tp.dcid = trpl.dcidPersonel
                 INNER JOIN slr.tblRelation_Rule_Person trrp ON tp.dcid = trrp.dcidPerson
            WHERE tp.bDel = 0
                  AND trpl.bDel = 0
                  AND trrp.bDel = 0
            ";
            // A filter is added only when its id string is non-empty, so an empty selection puts
            // no restriction on that column. With vcIdPeriod of 3, the query gains AND
            // trpl.dcidPeriod in (3). The inner joins offer only persons with at least one live
            // list link and one live rule link. DISTINCT keeps a person with several such links
            // from appearing once per joined row.
            if (vcIdPeriod != "")
            {
                SQLPerson += "AND trpl.dcidPeriod in (" + vcIdPeriod + ")\n";
            }
            if (vcIdSalaryList != "")
            {
                SQLPerson += "AND trpl.dcidSalaryList in (" + vcIdSalaryList + ")\n";
            }
            if (vcIdRule != "")
            {
                SQLPerson += "AND trrp.dcidRule  in (" + vcIdRule + ")\n";
            }

            //---------------------
            DataSet dsC = new select()
                .selected(SQLPerson);
            // The person picker is rebuilt from the query result on every period, list or rule
            // change.
            ClsComboCheckBox.FillCheckBoxComboBox(
                CboPerson,
                dsC.Tables[0].Copy(),
                "vcName",
                false
            );
            //-------------------
        }

        private void cboBenefitType_SelectedValueChang(object sender, EventArgs e)
        {
            // FillSelectedValue runs first, so both the checked types and the benefits already
            // ticked in cboBenefit are current.
            FillSelectedValue();
            //-------------------
            //مزایا
            string SQLPerson = @"SELECT dcid,
       vcName
FROM slr.tblBenefits
WHERE bDel = 0";
            // AND binds tighter than OR, so the query reads (bDel = 0 AND type IN list) OR (bDel =
            // 0 AND dcid IN ticked). That is why bDel = 0 is repeated in the second branch. With
            // no type checked, every non-deleted benefit is listed.
            if (vcIdBenefitType != "")
            {
                SQLPerson += " AND dcidDomainType IN(" + vcIdBenefitType + ")\n";
            }
            // vcIdBenefits is read from cboBenefit itself, so benefits already ticked stay in the
            // reloaded list alongside those of the checked types.
            if (vcIdBenefits != "")
            {
                SQLPerson += " OR (bDel = 0 AND dcid IN(" + vcIdBenefits + "))\n";
            }

            //---------------------
            DataSet dsC = new select()
                .selected(SQLPerson);
            ClsComboCheckBox.FillCheckBoxComboBox(
                cboBenefit,
                dsC.Tables[0].Copy(),
                "vcName",
                false
            );
            //-------------------
        }
        /// <summary>
        /// Mirrors the benefit handler for deductions, including keeping the ticked deductions
        /// of cboDeducation in the list.
        /// </summary>
        private void cboDeducationType_SelectedValueChang(object sender, EventArgs e)
        {
            FillSelectedValue();
            //-------------------
            //کسور
            string SQLPerson = @"SELECT dcid,
       vcName
FROM slr.tblDeductions
WHERE bDel = 0";
            // Same precedence as the benefit query: the repeated bDel = 0 keeps deleted rows out
            // of the OR branch.
            if (vcIdDeducationType != "")
            {
                SQLPerson += " AND dcidDomainType IN(" + vcIdDeducationType + ")\n";
            }
            if (vcIdDeducations != "")
            {
                SQLPerson += " OR (bDel = 0 AND dcid IN(" + vcIdDeducations + "))\n";
            }

            //---------------------
            DataSet dsC = new select()
                .selected(SQLPerson);
            ClsComboCheckBox.FillCheckBoxComboBox(
                cboDeducation,
                dsC.Tables[0].Copy(),
                "vcName",
                false
            );
            //-------------------
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Ticking people in CboPerson fires no handler in this form, so vcIdPerson, like the
            // other fields, is only current after this call.
            FillSelectedValue();
            try
            {
                string SQLPrint = "";
                switch (_enuPrints)
                {
                    case ClsConstants.EnuPrints.فیش_حقوقی:
                    case ClsConstants.EnuPrints.لیست_حقوقی:
                    case ClsConstants.EnuPrints.گزارش_مزایا:
                    case ClsConstants.EnuPrints.گزارش_کسور:
                        // Arguments are positional and must follow the procedure's parameter
                        // order. The eight id strings go in single quotes, with an empty one
                        // passed as '', and the two amounts go as bare numbers through
                        // ToSqlNumber. The last argument is the enum's GetHashCode, which for an
                        // int-based enum is its value, and it is the only thing that tells these
                        // four kinds apart in the call.
                        SQLPrint = "execute slr.ProcGetSalaryReports " +
                            "'" + vcIdPeriod + "'," +
                            "'" + vcIdSalaryList + "'," +
                            "'" + vcIdPerson + "'," +
                            "'" + vcIdRule + "'," +
                            ToSqlNumber(txtdcValueStart.Value) + "," +
                            ToSqlNumber(txtdcValueEnd.Value) + "," +
                            "'" + vcIdBenefitType + "'," +
                            "'" + vcIdBenefits + "'," +
                            "'" + vcIdDeducationType + "'," +
                            "'" + vcIdDeducations + "'," +
                            _enuPrints.GetHashCode();
                        break;
                    case ClsConstants.EnuPrints.گزارش_حقوق:
                        break;
                    case ClsConstants.EnuPrints.گزارش_لیست_حقوقی:
                        break;
                    default:
                        break;
                }
                //-------------------
                DataSet ds = new select()
                    .selected(SQLPrint);
                // The same enum number selects the print layout, and the spaced enum name becomes
                // the title. Any exception from the query or the printing is caught by the empty
                // catch, so the form stays open and shows no message.
                ClsPrint.Print_WithNumber(
                    ClsPrint.bDesigner,
                    ds,
                    _enuPrints.GetHashCode(),
                    _enuPrints.ToString().Replace("_", " "),
                    false
                );
            }
            catch
            {
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region --Variable
        /// <summary>
        /// Written only by FillSelectedValue and read by the handlers and BtnSave_Click, which
        /// paste them into SQL. An empty string means nothing is chosen and drops the matching
        /// filter from the person, benefit and deduction queries.
        /// </summary>
        string vcIdPeriod = "";
        string vcIdSalaryList = "";
        string vcIdRule = "";
        string vcIdPerson = "";
        string vcIdBenefitType = "";
        string vcIdBenefits = "";
        string vcIdDeducationType = "";
        string vcIdDeducations = "";
        #endregion

        #region --Sub&Function
        /// <summary>
        /// Each read has its own try, so one failing picker does not stop the rest, and a field
        /// whose read fails keeps its previous value. For single-select pickers, SelectedValue is
        /// parsed as an int, so having no selection throws and is handled this way.
        /// </summary>
        void FillSelectedValue()
        {
            try
            {
                // Which picker is read depends on the panel's Visible value, the same test Load
                // used to decide which picker to fill.
                vcIdPeriod = pnlPeriodMulti.Visible ? ClsComboCheckBox.GetSelectedValue(CboPeriodMulti, "dcid") : int.Parse(CboPeriodOne.SelectedValue.ToString()).ToString();
            }
            catch { }
            try
            {
                vcIdSalaryList = pnlSalaryListMulti.Visible ? ClsComboCheckBox.GetSelectedValue(cboSalaryListMulti, "dcid") : int.Parse(cboSalaryListOne.SelectedValue.ToString()).ToString();
            }
            catch { }
            //--------------
            try
            {
                vcIdRule = pnlRuleMulti.Visible ? ClsComboCheckBox.GetSelectedValue(cboRoleMulti, "dcid") : int.Parse(cboRoleOne.SelectedValue.ToString()).ToString();
            }
            catch { }
            try
            {
                // Person, benefit and deduction values always come from their multi-select
                // pickers, whatever the panel visibility.
                vcIdPerson = ClsComboCheckBox.GetSelectedValue(CboPerson, "dcid");
            }
            catch (Exception) { }

            //---------------------
            try
            {
                vcIdRule = pnlRuleMulti.Visible ? ClsComboCheckBox.GetSelectedValue(cboRoleMulti, "dcid") : int.Parse(cboRoleOne.SelectedValue.ToString()).ToString();
            }
            catch (Exception) { }

            //---------------------
            try
            {
                vcIdBenefitType = ClsComboCheckBox.GetSelectedValue(cboBenefitType, "dcid");
            }
            catch (Exception) { }
            try
            {
                vcIdBenefits = ClsComboCheckBox.GetSelectedValue(cboBenefit, "dcid");
            }
            catch (Exception) { }
            //--------------
            try
            {
                vcIdDeducationType = ClsComboCheckBox.GetSelectedValue(cboDeducationType, "dcid");
            }
            catch (Exception) { }
            try
            {
                vcIdDeducations = ClsComboCheckBox.GetSelectedValue(cboDeducation, "dcid");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Turns money box text into an invariant-culture numeric literal. NumberStyles.Number
        /// accepts thousands separators, a decimal point and a leading sign, so 1,250,000 becomes
        /// 1250000 and -12.50 stays -12.50. Empty or non-numeric text yields 0.
        /// </summary>
        static string ToSqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }
        #endregion
    }
}
