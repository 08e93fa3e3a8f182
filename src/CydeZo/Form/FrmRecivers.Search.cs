/*
 * Load fills the shop, city, job, group and property-form lists, and Shown lists the persons
 * passed in, already ticked. Ticking a filter's checkbox enables its inputs and its "و"/"یا"
 * buttons, which Pair finds by name. Clicking one of those buttons flips the Permission flags that
 * BuildQuery later reads as the joiner. btnSearch_Click has BuildQuery turn the form's state into
 * one parameterised SELECT, runs it, re-ticks earlier choices and binds the grid. The grid's bound
 * DataTable is the shared state: the tick menu, double-click, OK and the print buttons all read or
 * write its bSelect column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SelnoLix.Cls;

namespace CydeZo.Form
{
    /// <summary>
    /// Advanced person search (the designer half is FrmRecivers.cs). Each checked filter adds one
    /// condition; a filter's "و"/"یا" pair joins it to the conditions before it (left to right), and
    /// the unpaired choices (gender, shop, city, region, groups, numbers only, age, goods, tags,
    /// introducers, property form) always narrow the result. The user ticks rows (bSelect) and OK
    /// returns them in dtOut (vcMobile, vcMobile_2 …); cancel returns none.
    /// </summary>
    public partial class FrmRecivers
    {
        /// <summary>The ticked persons; null when the form was left without OK.</summary>
        public DataTable dtOut;

        /// <summary>The persons chosen before (their dcid are ticked again in a new search).</summary>
        private readonly DataTable dtIn;

        /// <summary>tblTagsRelationObjects.dcidDomain of persons.</summary>
        private const int dcidDomainTagPersons = (int)fenmeNia.Classes.ClsTags.enuDomainTag.اشخاص;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chCountBuy;
        private System.Windows.Forms.CheckBox chSumTashilat;
        private System.Windows.Forms.CheckBox chLastTime;
        private System.Windows.Forms.NumericUpDown numFinishCount;
        private System.Windows.Forms.NumericUpDown numStartCount;
        private System.Windows.Forms.NumericUpDown nudDayLast;
        private System.Windows.Forms.TextBox txtSerch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkJob;
        private System.Windows.Forms.CheckBox chkName;
        private System.Windows.Forms.ComboBox cboJobs;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private BraroRio.Controls.ButtonA btnAmaliat;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private ZARA.Controls.DatePicker txt_dDateEnd_InTime;
        private ZARA.Controls.DatePicker txt_DateFrom_InTiem;
        private ZARA.Controls.TextBoxMoney txt_FromdcPriceBuy_InTime;
        private ZARA.Controls.TextBoxMoney txt_EnddcPriceBuy_InTime;
        private System.Windows.Forms.CheckBox chk_Buy_InTime;
        private ZARA.Controls.DatePicker txt_dEndDateBuy;
        private ZARA.Controls.DatePicker txt_dStatrtDateBuy;
        private System.Windows.Forms.CheckBox chk_sale;
        private ZARA.Controls.DatePicker mskdateLastTime_End;
        private ZARA.Controls.TextBoxMoney txtStartTashil;
        private ZARA.Controls.TextBoxMoney txt_FromBuy;
        private ZARA.Controls.DatePicker mskdateLastTime_Start;
        private ZARA.Controls.TextBoxMoney txtFinishTashil;
        private ZARA.Controls.TextBoxMoney txt_ToBuy;
        private System.Windows.Forms.CheckBox chkSumBuy;
        private System.Windows.Forms.CheckBox chkdateLastTime;
        /// <summary>
        /// The And/Or buttons must keep the names btnAnd_N and btnOr_N. Pair finds them by that
        /// name, and btnOr_1_Click reads N from the clicked button's name.
        /// </summary>
        private btnPermission btnOr_43;
        private btnPermission btnAnd_43;
        private btnPermission btnOr_7;
        private btnPermission btnAnd_7;
        private btnPermission btnOr_6;
        private btnPermission btnAnd_6;
        private btnPermission btnOr_1;
        private btnPermission btnOr_5;
        private btnPermission btnOr_3;
        private btnPermission btnOr_2;
        private btnPermission btnAnd_3;
        private btnPermission btnAnd_5;
        private btnPermission btnAnd_1;
        private btnPermission btnAnd_2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private BraroRio.Controls.ButtonA btnPropertyBuilder;
        private PresentationControls.CheckBoxComboBox cboMultyGroups;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private PresentationControls.CheckBoxComboBox Cbo_dcidDomain_Single;
        private PresentationControls.CheckBoxComboBox cbo_dcDomainEducation;
        private PresentationControls.CheckBoxComboBox cbo_Introduce;
        private System.Windows.Forms.CheckBox chk_bIsHaveNumber;
        private ZARA.Controls.DatePicker txt_dRegisterEnd;
        private ZARA.Controls.DatePicker txt_dRegisterStart;
        private System.Windows.Forms.CheckBox chk_dDateRegister;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbnWoman;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.RadioButton rbnMan;
        private System.Windows.Forms.ComboBox cboRegion;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cboSale;
        private System.Windows.Forms.Label lbNameSale;
        private btnPermission btnOr_42;
        private btnPermission btnAnd_42;
        /// <summary>
        /// vcResult is read as "from,to" in whole years; an empty value means no age filter.
        /// </summary>
        private uscEge uscEge1;
        private btnPermission btnOr_4;
        private btnPermission btnAnd_4;
        private btnPermission btnAnd_41;
        private btnPermission btnOr_41;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        /// <summary>
        /// vcIdSelectedKala holds the chosen goods as a comma-separated id list, empty when none
        /// are chosen.
        /// </summary>
        private SelnoLix.AllUserControls.UC_KalaFilter uC_KalaFilter1;
        private BraroRio.Controls.ButtonA btnFilter;
        private ZARA.Controls.LabelMoney lblCountkala;
        private System.Windows.Forms.Label lblKalaSelectedCount;
        private System.Windows.Forms.CheckBox chkSearchkala_Revert;
        private System.Windows.Forms.CheckBox chkSearchkala;
        private DevComponents.DotNetBar.SuperTabItem KalaTab_WithSale;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private TelneLix.frm.UCPropertyReports ucPropertyReports1;
        private System.Windows.Forms.ComboBox cboGroups;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private BraroRio.Controls.Buttton_SmallA btnDeleteAllTag;
        /// <summary>
        /// btnTagSearch_Click fills this panel with one CheckBox per tag, whose Tag holds the tag's
        /// dcid as an int.
        /// </summary>
        private System.Windows.Forms.Panel Creator_panleTages;
        private BraroRio.Controls.ButtonA btnTagSearch;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private ZARA.Controls.LabelMoney lblCountMoaref;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkMoaref;
        /// <summary>
        /// Holds MoarefItem objects only; BuildQuery and btnMoaref_Click cast every item to that
        /// type.
        /// </summary>
        private System.Windows.Forms.ListBox lstMoaref;
        private BraroRio.Controls.ButtonA btnMoaref;
        private DevComponents.DotNetBar.SuperTabItem Moaref;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private CydeZo.AllUserControl.MonthDay monthDay_Ezdevaj;
        private CydeZo.AllUserControl.MonthDay monthDay_TavalodHamsar;
        private CydeZo.AllUserControl.MonthDay monthDay_Tavalod;
        private System.Windows.Forms.CheckBox chkdDateEzdevaj;
        private System.Windows.Forms.CheckBox chkdDateTavalodHamsar;
        private System.Windows.Forms.CheckBox chkTavalod;
        private btnPermission btnOr_73;
        private btnPermission btnOr_72;
        private btnPermission btnAnd_73;
        private btnPermission btnAnd_72;
        private btnPermission btnOr_71;
        private btnPermission btnAnd_71;
        private DevComponents.DotNetBar.SuperTabItem superTabItem7;
        private BraroRio.Controls.ButtonA btnPrintAdress;
        private BraroRio.Controls.ButtonA btnCancel;
        private BraroRio.Controls.ButtonA btnOk;
        private BraroRio.Controls.ButtonA btnprint;
        private BraroRio.Controls.ButtonA btnSearch_2;
        private BraroRio.Controls.ButtonA btnSearch;
        /// <summary>
        /// Its DataSource is the result DataTable that Result, Ticked and SetTicks work on.
        /// </summary>
        private BraroRio.SelvivikGrid.SelvivikDataGridView dgrMaster;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکزدنمواردانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفتیکمواردانتخابیToolStripMenuItem;

        public FrmRecivers(DataTable dtIn)
        {
            // dtIn may be null, as btnMoaref_Click passes it; then Shown lists nothing and a
            // search ticks nothing.
            this.dtIn = dtIn;
            InitializeComponent();
            lbFormText.Text = "فرم جستجوی پیشرفته اشخاص";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region load
        private void FrmRecivers_Load(object sender, EventArgs e)
        {
            // Only stores of the shop domain that are enabled, with a null bEnable counting as
            // enabled.
            Bind(cboSale, new SelnoLix.Cls.Stock.ClsStock().Select_All("where dcidDomain=" + (int)ClsSyConstants.enuConstant.فروشگاه + " and isnull(bEnable,1)=1"));
            Bind(cboCity, new ClsDictionary().Select_All_Active(ClsSyConstants.enuConstant.شهر, ""));
            // Distinct non-empty jobs, bound without an "all" row because chkJob switches the job
            // filter on and off.
            DataTable dtJobs = ClsParamSql.Select("SELECT DISTINCT vcJob FROM tblClient WHERE ISNULL(vcJob, '') <> '' ORDER BY vcJob", "");
            cboJobs.DataSource = dtJobs;
            cboJobs.DisplayMember = cboJobs.ValueMember = "vcJob";
            SelnoLix.Cls.ClsSetting.clsComboCheckBox.FillCheckBoxComboBox(cboMultyGroups, new Sale_FramWork2.Class.ClsGroup().Select_All(), "vcName", false);
            Bind(cboGroups, ClsParamSql.Select("SELECT otp.dcid, p.vcName FROM tbl_ObjectToProperty otp INNER JOIN tbl_Propertys p ON p.dcid = otp.dcidProperty ORDER BY p.vcName", ""));
        }

        /// <summary>A combo with a leading "all" row (dcid -1).</summary>
        private static void Bind(ComboBox cbo, DataTable dt)
        {
            // A null table leaves the combo as it was. The source table must have dcid and vcName
            // columns.
            if (dt == null)
                return;
            DataTable list = new DataTable();
            list.Columns.Add("dcid", typeof(int));
            list.Columns.Add("vcName", typeof(string));
            // SelectedId returns this "all" row's -1, and every combo filter is applied only for
            // ids above 0.
            list.Rows.Add(-1, "همه");
            foreach (DataRow r in dt.Rows)
                list.Rows.Add(Convert.ToInt32(r["dcid"]), r["vcName"].ToString());
            cbo.DisplayMember = "vcName";
            cbo.ValueMember = "dcid";
            cbo.DataSource = list;
        }

        /// <summary>The persons chosen before are listed, ticked.</summary>
        private void FrmRecivers_Shown(object sender, EventArgs e)
        {
            // Nothing is listed unless dtIn has rows and a dcid column, which the re-ticking
            // relies on.
            if (dtIn == null || dtIn.Rows.Count == 0 || !dtIn.Columns.Contains("dcid"))
                return;
            // Works on a copy, so adding bSelect and ticking never change the caller's table.
            DataTable dt = dtIn.Copy();
            if (!dt.Columns.Contains("bSelect"))
                dt.Columns.Add("bSelect", typeof(bool));
            foreach (DataRow r in dt.Rows)
                r["bSelect"] = true;
            ShowResult(dt);
        }

        private void cboCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A real city lists its regions with an "all" row. Choosing "all" clears the region
            // combo, whose SelectedValue then is null, so SelectedId gives -1 and the region
            // filter is dropped.
            int dcidCity = SelectedId(cboCity);
            if (dcidCity > 0)
                Bind(cboRegion, new ClsDictionary().Select_All_Child(dcidCity, ""));
            else
                cboRegion.DataSource = null;
        }

        private void cboRegion_SelectedIndexChanged(object sender, EventArgs e) { }

        private void cboJobs_SelectedIndexChanged(object sender, EventArgs e) { }

        /// <summary>The property form of the chosen group becomes the property filter.</summary>
        private void cboGroups_SelectedValueChanged(object sender, EventArgs e)
        {
            // For "all" the control receives -1, and BuildQuery applies the property filter only
            // when this id is above 0.
            int dcid = SelectedId(cboGroups);
            ucPropertyReports1.dcidObjectTypeToProperty = dcid;
            if (dcid > 0)
                ucPropertyReports1.initObjects();
        }

        /// <summary>Defines the property forms (009); the group list is read again afterwards.</summary>
        private void btnPropertyBuilder_Click(object sender, EventArgs e)
        {
            // The list is rebuilt afterwards so that forms added in the dialog can be chosen.
            new TelneLix.frm.frmLstPropertys(SelectedId(cboGroups), 0, 0).ShowDialog();
            Bind(cboGroups, ClsParamSql.Select("SELECT otp.dcid, p.vcName FROM tbl_ObjectToProperty otp INNER JOIN tbl_Propertys p ON p.dcid = otp.dcidProperty ORDER BY p.vcName", ""));
        }

        private static int SelectedId(ComboBox cbo)
        {
            int id;
            // Also -1 when the value is not an integer, so callers only need to test for a
            // positive id.
            return cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out id) ? id : -1;
        }
        #endregion

        #region filters on / off
        private btnPermission Pair(string vcKind, string vcNumber)
        {
            // Searches every nested control by name, e.g. "btnAnd_43". The result is null when no
            // such button exists, and every caller dereferences it, so each pair number used needs
            // both buttons.
            return Controls.Find("btn" + vcKind + "_" + vcNumber, true).OfType<btnPermission>().FirstOrDefault();
        }

        /// <summary>Turns a filter's inputs and its "و"/"یا" pair on or off.</summary>
        private void Enable(bool bOn, string vcPair, params Control[] inputs)
        {
            foreach (Control c in inputs)
                c.Enabled = bOn;
            // A null pair is for filters without a joiner, such as introducers.
            if (vcPair == null)
                return;
            Pair("And", vcPair).Enabled = Pair("Or", vcPair).Enabled = bOn;
        }

        /// <summary>The pair's clicked button becomes the chosen joiner ("و" and, "یا" or).</summary>
        private void btnOr_1_Click(object sender, EventArgs e)
        {
            string vcName = ((Control)sender).Name;
            // The number is everything after the first underscore: "btnAnd_43" gives "43", so one
            // handler serves every pair.
            string vcNumber = vcName.Substring(vcName.IndexOf('_') + 1);
            bool bAnd = vcName.StartsWith("btnAnd");
            // Exactly one button of the pair holds Permission. The And button's flag is what
            // BuildQuery takes as bAnd.
            Pair("And", vcNumber).Permission = bAnd;
            Pair("Or", vcNumber).Permission = !bAnd;
        }

        /// <summary>
        /// The pair number comes from the sender's Name, not from the handler's name.
        /// </summary>
        private void btnAnd_4_1_Click(object sender, EventArgs e) { btnOr_1_Click(sender, e); }
        private void btnOr_4_1_Click(object sender, EventArgs e) { btnOr_1_Click(sender, e); }

        /// <summary>
        /// Each pair number here must match the one BuildQuery passes to add for the same checkbox,
        /// since the joiner is read from that pair.
        /// </summary>
        private void chLastTime_CheckedChanged(object sender, EventArgs e) { Enable(chLastTime.Checked, "1", nudDayLast); }
        private void chSumTashilat_CheckedChanged(object sender, EventArgs e) { Enable(chSumTashilat.Checked, "2", txtStartTashil, txtFinishTashil); }
        private void chCountBuy_CheckedChanged(object sender, EventArgs e) { Enable(chCountBuy.Checked, "3", numStartCount, numFinishCount); }
        private void chkSumBuy_CheckedChanged(object sender, EventArgs e) { Enable(chkSumBuy.Checked, "5", txt_FromBuy, txt_ToBuy); }
        private void chkdateLastTime_CheckedChanged(object sender, EventArgs e) { Enable(chkdateLastTime.Checked, "6", mskdateLastTime_Start, mskdateLastTime_End); }
        private void chk_buy_CheckedChanged(object sender, EventArgs e) { Enable(chk_sale.Checked, "7", txt_dStatrtDateBuy, txt_dEndDateBuy); }
        private void chk_AvgBuy_CheckedChanged(object sender, EventArgs e) { Enable(chk_Buy_InTime.Checked, "43", txt_DateFrom_InTiem, txt_dDateEnd_InTime, txt_FromdcPriceBuy_InTime, txt_EnddcPriceBuy_InTime); }
        private void chkName_CheckedChanged(object sender, EventArgs e) { Enable(chkName.Checked, "4", txtSerch); }
        private void chkJob_CheckedChanged(object sender, EventArgs e) { Enable(chkJob.Checked, "41", cboJobs); }
        private void chk_dDateRegister_CheckedChanged(object sender, EventArgs e) { Enable(chk_dDateRegister.Checked, "42", txt_dRegisterStart, txt_dRegisterEnd); }
        private void chkTavalod_CheckedChanged(object sender, EventArgs e) { Enable(chkTavalod.Checked, "71", monthDay_Tavalod); }
        private void chkdDateTavalodHamsar_CheckedChanged(object sender, EventArgs e) { Enable(chkdDateTavalodHamsar.Checked, "72", monthDay_TavalodHamsar); }
        private void chkdDateEzdevaj_CheckedChanged(object sender, EventArgs e) { Enable(chkdDateEzdevaj.Checked, "73", monthDay_Ezdevaj); }
        private void chkMoaref_CheckedChanged(object sender, EventArgs e) { Enable(chkMoaref.Checked, null, btnMoaref, lstMoaref); }
        private void chk_registerInBot_CheckedChanged(object sender, EventArgs e) { }
        private void rbnWoman_CheckedChanged(object sender, EventArgs e) { }

        /// <summary>"Bought" and "did not buy" the chosen goods exclude each other.</summary>
        private void chkSearchkala_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking is mirrored: both boxes may be unchecked, but the UI lets at most one
            // be checked.
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
                (chk == chkSearchkala ? chkSearchkala_Revert : chkSearchkala).Checked = false;
        }

        private void uC_KalaFilter1_Event_AfterClick_FilterKala(object sender, EventArgs e)
        {
            string vcIds = uC_KalaFilter1.vcIdSelectedKala;
            // The count is the number of comma-separated ids: "5,9,12" shows 3, and an empty
            // string shows 0.
            lblCountkala.Text = (vcIds == "" ? 0 : vcIds.Split(',').Length).ToString();
            // Choosing goods turns on "bought" unless "did not buy" is already on. Without either
            // box ticked, BuildQuery ignores the goods.
            if (vcIds != "" && !chkSearchkala_Revert.Checked)
                chkSearchkala.Checked = true;
        }

        /// <summary>The persons who introduced others are picked with this same search.</summary>
        private void btnMoaref_Click(object sender, EventArgs e)
        {
            // A nested search with no prior choices; its dtOut is null when it is closed without
            // OK.
            using (FrmRecivers frm = new FrmRecivers(null))
            {
                frm.ShowDialog();
                if (frm.dtOut == null)
                    return;
                // Rows whose dcid is already listed are skipped, so repeated picks add no
                // duplicates. The shown name is built from vcFirstName and vcLastName of the
                // returned rows.
                foreach (DataRow r in frm.dtOut.Rows)
                    if (!lstMoaref.Items.Cast<MoarefItem>().Any(m => m.dcid == Convert.ToInt32(r["dcid"])))
                        lstMoaref.Items.Add(new MoarefItem { dcid = Convert.ToInt32(r["dcid"]), vcName = r["vcFirstName"] + " " + r["vcLastName"] });
            }
            lblCountMoaref.Text = lstMoaref.Items.Count.ToString();
            // A non-empty list ticks chkMoaref, and BuildQuery uses the list only while that box
            // is ticked.
            chkMoaref.Checked = lstMoaref.Items.Count > 0;
        }

        /// <summary>
        /// Pairs a person's dcid, which BuildQuery sends, with the name the ListBox shows.
        /// </summary>
        private class MoarefItem
        {
            public int dcid;
            public string vcName;
            /// <summary>
            /// The ListBox shows this text for each item.
            /// </summary>
            public override string ToString() { return vcName; }
        }

        /// <summary>The persons' tags, one box each, to pick the tags searched for.</summary>
        private void btnTagSearch_Click(object sender, EventArgs e)
        {
            // Earlier boxes, and their ticks, are discarded each time the tags are read again.
            Creator_panleTages.Controls.Clear();
            // Only tags attached to persons through a relation not marked deleted are offered.
            DataTable dt = ClsParamSql.Select("SELECT DISTINCT t.dcid, t.vcName FROM tblTags t INNER JOIN tblTagsRelationObjects tr ON tr.dcidTag = t.dcid WHERE tr.dcidDomain = @dcidDomain AND ISNULL(tr.bDel, 0) = 0 ORDER BY t.vcName", "",
                ClsParamSql.P("dcidDomain", dcidDomainTagPersons));
            int y = 3;
            foreach (DataRow r in dt.Rows)
            {
                // Boxes are stacked 24 pixels apart starting at y = 3, so the fifth box sits at
                // 99.
                Creator_panleTages.Controls.Add(new CheckBox { Text = r["vcName"].ToString(), Tag = Convert.ToInt32(r["dcid"]), Top = y, Left = 3, Width = Creator_panleTages.Width - 30, RightToLeft = RightToLeft.Yes });
                y += 24;
            }
        }

        private void btnDeleteAllTag_Click(object sender, EventArgs e)
        {
            foreach (CheckBox chk in Creator_panleTages.Controls.OfType<CheckBox>())
                chk.Checked = false;
        }

        private void superTabControlPanel4_Click(object sender, EventArgs e) { }
        private void superTabControlPanel6_Click(object sender, EventArgs e) { }
        private void superTabControlPanel9_Click_1(object sender, EventArgs e) { }
        private void uscEge1_Load(object sender, EventArgs e) { }
        private void monthDay1_Load(object sender, EventArgs e) { }
        #endregion

        #region search
        /// <summary>One checked filter: its SQL condition and whether it joins the ones before with AND.</summary>
        private struct Condition
        {
            public string vcSql;
            /// <summary>
            /// True when the filter's "و" button is chosen; ignored for the first condition.
            /// </summary>
            public bool bAnd;
        }

        private static decimal Money(ZARA.Controls.TextBoxMoney txt)
        {
            decimal d;
            // Group separators are stripped before parsing, so "1,250,000" becomes 1250000. An
            // empty or unparsable value counts as 0.
            return decimal.TryParse((txt.Value ?? "").Replace(",", ""), out d) ? d : 0;
        }

        private static string MonthDayOf(string vcColumn)
        {
            // The Shamsi date text is read at fixed positions: characters 6–7 as the month and
            // 9–10 as the day. A value shaped like 1402/07/15 gives 7 * 100 + 15 = 715, the same
            // month*100+day form BuildQuery builds from MonthDay.
            string vcDate = "dbo.fn_MiladiToShamsi(" + vcColumn + ", 0)";
            return "(CAST(SUBSTRING(" + vcDate + ", 6, 2) AS INT) * 100 + CAST(SUBSTRING(" + vcDate + ", 9, 2) AS INT))";
        }

        /// <summary>The search's SQL and its parameters, from the filters as they are set.</summary>
        internal string BuildQuery(List<SqlParameter> lsParams)
        {
            List<Condition> conditions = new List<Condition>();
            // Records a checked filter with the joiner currently chosen in its pair.
            Action<CheckBox, string, string> add = (chk, vcPair, vcSql) =>
            {
                if (chk.Checked)
                    conditions.Add(new Condition { vcSql = vcSql, bAnd = Pair("And", vcPair).Permission });
            };
            // Adds the parameter at once and returns its placeholder. Each name is used only once
            // per query, so no parameter name is added twice.
            Func<string, object, string> p = (name, value) => { lsParams.Add(new SqlParameter(name, value)); return "@" + name; };
            // Sends a whole comma-separated id list as one parameter and lets the SQL function
            // split it into an INT column for IN.
            Func<string, string, string> ids = (name, vcIds) => "(SELECT CAST(t.[Value] AS INT) FROM dbo.fn_ConvertVarcharTOTable_IndexChar(" + p(name, vcIds) + ", ',') t)";

            // In the order the tabs show them: the general tab, then times/credit/counts, then occasions.
            if (chkName.Checked)
                add(chkName, "4", "(ISNULL(tc.vcFirstName, '') + ' ' + ISNULL(tc.vcLastName, '')) LIKE " + p("vcName", "%" + txtSerch.Text.Trim() + "%"));
            // Each filter is tested here as well as inside add, because building its string calls
            // p, which adds parameters at once. Unchecked filters therefore leave none in
            // lsParams.
            if (chkJob.Checked)
                add(chkJob, "41", "tc.vcJob = " + p("vcJob", cboJobs.Text));
            // A FormatException thrown anywhere while building is caught in btnSearch_Click, which
            // then asks for complete dates and runs nothing.
            if (chk_dDateRegister.Checked)
                add(chk_dDateRegister, "42", "tc.dDate BETWEEN " + p("dRegisterFrom", txt_dRegisterStart.SelectedDateTime) + " AND " + p("dRegisterTo", txt_dRegisterEnd.SelectedDateTime));
            // A person with no purchases has a null dLastBuy, so this comparison is never true for
            // them.
            if (chLastTime.Checked)
                add(chLastTime, "1", "DATEDIFF(DAY, s.dLastBuy, GETDATE()) > " + p("dcDayLast", (int)nudDayLast.Value));
            if (chkdateLastTime.Checked)
                add(chkdateLastTime, "6", "s.dLastBuy BETWEEN " + p("dLastFrom", mskdateLastTime_Start.SelectedDateTime) + " AND " + p("dLastTo", mskdateLastTime_End.SelectedDateTime));
            // @dcidSale and @dcidSaleOmde are written literally here; their values are added at
            // the end of BuildQuery for every query.
            if (chk_sale.Checked)
                add(chk_sale, "7", "EXISTS (SELECT 1 FROM tblSaleHeader sh WHERE sh.dcidClient = tc.dcid AND sh.dcidDomain IN (@dcidSale, @dcidSaleOmde) AND sh.dDateFactor BETWEEN "
                    + p("dBuyFrom", txt_dStatrtDateBuy.SelectedDateTime) + " AND " + p("dBuyTo", txt_dEndDateBuy.SelectedDateTime) + ")");
            // s comes from the OUTER APPLY, whose sums and count are 0 for a person with no sales,
            // so a lower bound of 0 keeps such persons.
            if (chSumTashilat.Checked)
                add(chSumTashilat, "2", "s.dcSumTashilat BETWEEN " + p("dcTashilFrom", Money(txtStartTashil)) + " AND " + p("dcTashilTo", Money(txtFinishTashil)));
            if (chCountBuy.Checked)
                add(chCountBuy, "3", "s.dcCountBuy BETWEEN " + p("dcCountFrom", (int)numStartCount.Value) + " AND " + p("dcCountTo", (int)numFinishCount.Value));
            // Sums the person's sales dated within the chosen period, 0 when there are none, and
            // tests that sum against the amount range.
            if (chk_Buy_InTime.Checked)
                add(chk_Buy_InTime, "43", "(SELECT ISNULL(SUM(sh.dcTotalPrice), 0) FROM tblSaleHeader sh WHERE sh.dcidClient = tc.dcid AND sh.dcidDomain IN (@dcidSale, @dcidSaleOmde) AND sh.dDateFactor BETWEEN "
                    + p("dInTimeFrom", txt_DateFrom_InTiem.SelectedDateTime) + " AND " + p("dInTimeTo", txt_dDateEnd_InTime.SelectedDateTime) + ") BETWEEN "
                    + p("dcInTimeFrom", Money(txt_FromdcPriceBuy_InTime)) + " AND " + p("dcInTimeTo", Money(txt_EnddcPriceBuy_InTime)));
            if (chkSumBuy.Checked)
                add(chkSumBuy, "5", "s.dcSumBuy BETWEEN " + p("dcSumFrom", Money(txt_FromBuy)) + " AND " + p("dcSumTo", Money(txt_ToBuy)));
            // Month and day are compared as plain numbers, so the range cannot wrap past the
            // year's end. For example, 12/20 to 1/10 gives BETWEEN 1220 AND 110, which nothing
            // meets. A null date also fails the test.
            if (chkTavalod.Checked)
                add(chkTavalod, "71", MonthDayOf("tc.dDateTavalod") + " BETWEEN " + p("dcTavalodFrom", monthDay_Tavalod.MStart * 100 + monthDay_Tavalod.DStart) + " AND " + p("dcTavalodTo", monthDay_Tavalod.MEnd * 100 + monthDay_Tavalod.DEnd));
            if (chkdDateTavalodHamsar.Checked)
                add(chkdDateTavalodHamsar, "72", MonthDayOf("tc.dDateTavalodHamsar") + " BETWEEN " + p("dcHamsarFrom", monthDay_TavalodHamsar.MStart * 100 + monthDay_TavalodHamsar.DStart) + " AND " + p("dcHamsarTo", monthDay_TavalodHamsar.MEnd * 100 + monthDay_TavalodHamsar.DEnd));
            if (chkdDateEzdevaj.Checked)
                add(chkdDateEzdevaj, "73", MonthDayOf("tc.dDateEzdevaj") + " BETWEEN " + p("dcEzdevajFrom", monthDay_Ezdevaj.MStart * 100 + monthDay_Ezdevaj.DStart) + " AND " + p("dcEzdevajTo", monthDay_Ezdevaj.MEnd * 100 + monthDay_Ezdevaj.DEnd));

            // Deleted persons are always left out, whatever the filters.
            string vcWhere = "ISNULL(tc.bDel, 0) = 0";
            if (conditions.Count > 0)
            {
                // Folds left to right, bracketing what came before at each step. Conditions A, B
                // with "و" and C with "یا" give ((A AND B) OR C); the first condition's own pair
                // is not read.
                string vcJoined = conditions[0].vcSql;
                for (int i = 1; i < conditions.Count; i++)
                    vcJoined = "(" + vcJoined + (conditions[i].bAnd ? " AND " : " OR ") + conditions[i].vcSql + ")";
                // The joined filters form a single term, so the fixed filters below narrow it as a
                // whole.
                vcWhere += "\n AND " + vcJoined;
            }
            // rbnAll adds nothing; men are matched by dcjens 1 and women by 2.
            if (rbnMan.Checked)
                vcWhere += "\n AND tc.dcjens = 1";
            else if (rbnWoman.Checked)
                vcWhere += "\n AND tc.dcjens = 2";
            // A person counts as having a number when either mobile column is non-empty.
            if (chk_bIsHaveNumber.Checked)
                vcWhere += "\n AND (ISNULL(tc.vcMobile, '') <> '' OR ISNULL(tc.vcMobile_2, '') <> '')";
            if (SelectedId(cboSale) > 0)
                vcWhere += "\n AND tc.dcidSale = " + p("dcidShop", SelectedId(cboSale));
            if (SelectedId(cboCity) > 0)
                vcWhere += "\n AND tc.dcidCity = " + p("dcidCity", SelectedId(cboCity));
            if (SelectedId(cboRegion) > 0)
                vcWhere += "\n AND tc.dcidRegion = " + p("dcidRegion", SelectedId(cboRegion));
            // The groups ticked in the checkbox combo, as a comma-separated dcid list; none ticked
            // means no group filter.
            string vcGroups = SelnoLix.Cls.ClsSetting.clsComboCheckBox.GetSelectedValue(cboMultyGroups, "dcid") ?? "";
            if (vcGroups != "")
                vcWhere += "\n AND tc.dcidGroup IN " + ids("vcGroups", vcGroups);
            if (!string.IsNullOrEmpty(uscEge1.vcResult))
            {
                string[] ege = uscEge1.vcResult.Split(',');
                // DATEDIFF(YEAR) counts year boundaries crossed, not full years lived. A person
                // born late in one year is already counted a year older on the first day of the
                // next.
                vcWhere += "\n AND DATEDIFF(YEAR, tc.dDateTavalod, GETDATE()) BETWEEN " + p("dcEgeFrom", int.Parse(ege[0])) + " AND " + p("dcEgeTo", int.Parse(ege[1]));
            }
            // The goods filter applies only when goods are chosen and one of the two boxes is
            // ticked; "did not buy" turns EXISTS into NOT EXISTS. This test looks at sales of any
            // domain, unlike the filters above that use @dcidSale and @dcidSaleOmde.
            string vcKala = uC_KalaFilter1.vcIdSelectedKala ?? "";
            if (vcKala != "" && (chkSearchkala.Checked || chkSearchkala_Revert.Checked))
                vcWhere += "\n AND " + (chkSearchkala_Revert.Checked ? "NOT " : "") + "EXISTS (SELECT 1 FROM tblSaleHeader sh INNER JOIN tblSaleBody sb ON sb.dcidHeader = sh.dcid WHERE sh.dcidClient = tc.dcid AND sb.dcidKala IN " + ids("vcKala", vcKala) + ")";
            // The dcid values kept in the ticked tag boxes' Tag; a person carrying any one of
            // these tags passes.
            string vcTags = string.Join(",", Creator_panleTages.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Tag.ToString()));
            if (vcTags != "")
                vcWhere += "\n AND tc.dcid IN (SELECT tr.dcidObject FROM tblTagsRelationObjects tr WHERE tr.dcidDomain = " + p("dcidDomainTag", dcidDomainTagPersons) + " AND ISNULL(tr.bDel, 0) = 0 AND tr.dcidTag IN " + ids("vcTags", vcTags) + ")";
            // Keeps persons introduced by anyone in the list.
            if (chkMoaref.Checked && lstMoaref.Items.Count > 0)
                vcWhere += "\n AND tc.dcidMoaref IN " + ids("vcMoaref", string.Join(",", lstMoaref.Items.Cast<MoarefItem>().Select(m => m.dcid)));
            if (ucPropertyReports1.dcidObjectTypeToProperty > 0)
            {
                // Its first column is read as the ids of the matching persons; a null result
                // applies no property filter.
                DataTable dtProperty = ucPropertyReports1.ExecuteSelect();
                // An empty result is sent as "-1" so that the IN list is never empty and the
                // filter still applies.
                if (dtProperty != null)
                    vcWhere += "\n AND tc.dcid IN " + ids("vcProperty", dtProperty.Rows.Count == 0 ? "-1" : string.Join(",", dtProperty.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]))));
            }

            // Added on every call, since the OUTER APPLY below always refers to them.
            lsParams.Add(new SqlParameter("dcidSale", (int)ClsSyConstants.enuSaleOrBackSale.فروش));
            lsParams.Add(new SqlParameter("dcidSaleOmde", (int)ClsSyConstants.enuSaleOrBackSale.فروش_عمده));
            // bSelect starts false for every row. The OUTER APPLY yields one row of purchase
            // totals per person over sales of the two domains, and the s.* filters above test
            // those totals.
            return @"SELECT CAST(0 AS BIT) AS bSelect, tc.dcid, tc.vcCode, tc.vcFirstName, tc.vcLastName, tc.vcMobile, tc.vcMobile_2, tc.vcPhone, tc.vcAdress,
       s.dcCountBuy, s.dcSumBuy, s.dcSumTashilat, s.dLastBuy
FROM tblClient tc
OUTER APPLY (SELECT COUNT(*) AS dcCountBuy, ISNULL(SUM(sh.dcTotalPrice), 0) AS dcSumBuy, ISNULL(SUM(sh.dcCredit), 0) AS dcSumTashilat, MAX(sh.dDateFactor) AS dLastBuy
             FROM tblSaleHeader sh WHERE sh.dcidClient = tc.dcid AND sh.dcidDomain IN (@dcidSale, @dcidSaleOmde)) s
WHERE " + vcWhere + "\nORDER BY tc.vcLastName, tc.vcFirstName";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<SqlParameter> lsParams = new List<SqlParameter>();
            string vcSql;
            try
            {
                // Only a FormatException is turned into a message. lsParams may already hold
                // parameters, but it is discarded on return.
                vcSql = BuildQuery(lsParams);
            }
            catch (FormatException)
            {
                ZARA.Message.ShowMessage("لطفا تاریخ ها را کامل وارد نمایید");
                return;
            }
            DataTable dt = ClsParamSql.Select(vcSql, "", lsParams.ToArray());
            // The computed bSelect column is made writable so that ticks can be stored in it.
            if (dt.Columns.Contains("bSelect"))
                dt.Columns["bSelect"].ReadOnly = false;
            if (dtIn != null && dtIn.Columns.Contains("dcid"))
            {
                // Ids are compared as strings, so the match does not depend on the numeric type
                // each table gives dcid. Persons passed in but not found by this search are no
                // longer listed.
                HashSet<string> before = new HashSet<string>(dtIn.Rows.Cast<DataRow>().Select(r => r["dcid"].ToString()));
                foreach (DataRow r in dt.Rows)
                    if (before.Contains(r["dcid"].ToString()))
                        r["bSelect"] = true;
            }
            ShowResult(dt);
        }

        private void ShowResult(DataTable dt)
        {
            // The grid binds the table itself, so ticks made in the grid land in its bSelect
            // column, where Result sees them.
            dgrMaster.DataSource = dt;
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "bSelect", 50, "انتخاب", true, false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "dcid", 0, "", false);
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcFirstName", 120, "نام");
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcLastName", 150, "نام خانوادگی");
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcMobile", 110, "موبایل");
            BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(dgrMaster, "vcMobile_2", 110, "موبایل 2");
        }
        #endregion

        #region the list
        /// <summary>
        /// Null until Shown or a search has bound a table.
        /// </summary>
        private DataTable Result { get { return dgrMaster.DataSource as DataTable; } }

        private void SetTicks(bool bValue, bool bSelectedOnly)
        {
            if (Result == null)
                return;
            // Commits a checkbox still being edited, so the value written below is not overwritten
            // when that edit ends.
            dgrMaster.Gv.EndEdit();
            IEnumerable<DataGridViewRow> rows = bSelectedOnly ? dgrMaster.SelectedRows.Cast<DataGridViewRow>() : dgrMaster.Rows.Cast<DataGridViewRow>();
            // Rows not bound to a DataRowView, such as the grid's new-row line, are skipped.
            foreach (DataGridViewRow row in rows)
                if (row.DataBoundItem is DataRowView drv)
                    drv.Row["bSelect"] = bValue;
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e) { SetTicks(true, false); }
        private void حذفانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e) { SetTicks(false, false); }
        private void تیکزدنمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e) { SetTicks(true, true); }
        private void حذفتیکمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e) { SetTicks(false, true); }

        /// <summary>The operations (tick / untick all or the selected rows) open under the button.</summary>
        private void btnAmaliat_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's lower-left corner.
            contextMenuStrip1.Show((Control)sender, new System.Drawing.Point(0, ((Control)sender).Height));
        }

        /// <summary>Double-click ticks or unticks the row.</summary>
        private void dgrMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(dgrMaster.Rows[e.RowIndex].DataBoundItem is DataRowView drv))
                return;
            // False or DBNull becomes true, and true becomes false.
            drv.Row["bSelect"] = !(drv.Row["bSelect"] is bool b && b);
        }

        private void dgrMaster_Load(object sender, EventArgs e) { }
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e) { }
        private void dgrMaster_Sorted(object sender, EventArgs e) { }
        private void dgrMaster_TextBoxSearch_ChangText(object sender, EventArgs e) { }

        private DataTable Ticked()
        {
            if (Result == null)
                return null;
            // Commits a tick still being edited before the table is read.
            dgrMaster.Gv.EndEdit();
            DataRow[] rows = Result.Select("bSelect = true");
            // With no ticked row this gives an empty table with the same columns; null is kept for
            // no list at all. The rows are copied out of the grid's table, so later edits do not
            // reach dtOut.
            return rows.Length == 0 ? Result.Clone() : rows.CopyToDataTable();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataTable dt = Ticked();
            // Covers both no list and no tick; the form stays open.
            if (dt == null || dt.Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("هیچ شخصی انتخاب نشده است");
                return;
            }
            dtOut = dt;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A null dtOut is what btnMoaref_Click tests before adding anything.
            dtOut = null;
            Close();
        }

        /// <summary>Prints the list (the ticked persons, or all listed when none is ticked).</summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            PrintList(ClsPrint.Print_Name.لیست_اشخاص, "لیست اشخاص");
        }

        private void btnPrintAdress_Click(object sender, EventArgs e)
        {
            PrintList(ClsPrint.Print_Name.آدرس_اشخاص, "آدرس اشخاص");
        }

        private void PrintList(ClsPrint.Print_Name enuPrint, string vcTitle)
        {
            DataTable dt = Ticked();
            // With nothing ticked the whole list is printed; the null that Ticked returns when
            // there is no list ends the method below.
            if (dt != null && dt.Rows.Count == 0)
                dt = Result.Copy();
            if (dt == null || dt.Rows.Count == 0)
                return;
            // The report receives the rows under the table name tblClient.
            dt.TableName = "tblClient";
            ClsPrint.Print(ClsPrint.bDesigner, dt, enuPrint, vcTitle, false);
        }
        #endregion
    }
}
