/*
 * Edits a five-tier discount ladder for one customer group, either the plain ladder when the
 * domain type is zero or the ladder of one network level when it is positive. The constructor
 * binds the group lists and then loads the first group's ladder through Fill, and picking another
 * group reloads it. Saving validates the amounts, deletes the group's stored tiers for this domain
 * type and writes all five back through the shared clsTashilat instance, one row per tier id 1 to
 * 5. For the plain ladder it then updates the group record's follow-up group. Fill and the save
 * handler share that instance, the mode codes 1 to 4 and the -1 marker for no follow-up group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZARA;
using Sale_FramWork2.Class;

namespace CydeZo
{
    /// <summary>
    /// Each tier has a row of controls: an enable box chN, a from amount txtN1, a to amount txtN2,
    /// a rial amount txtN3 and a percentage numN, with N from 1 to 5.
    /// </summary>
    public class FrmSettingTashilat : ZARAForm
    {
        /// <summary>
        /// This is zero for the plain ladder and positive for a network level. It is passed
        /// unchanged to every Delete, Fill and Write on the tier rows, so the two kinds of ladder
        /// are kept apart for the same group.
        /// </summary>
        int dcidDomainType;
        /// <summary>
        /// This is false until the constructor has bound the combos, and
        /// cboGroup_SelectedIndexChanged does nothing while it is false.
        /// </summary>
        bool bFill;
        /// <summary>
        /// A positive _dcidDomainType opens the form for one network level: the title shows the
        /// level and the follow-up group controls are hidden. Zero edits the plain tier ladder.
        /// </summary>
        public FrmSettingTashilat(int _dcidDomainType = 0)
        {
            this.dcidDomainType = _dcidDomainType;

            // The designer wires the event handlers here, so the binding in fillCombo below
            // already raises cboGroup_SelectedIndexChanged.
            InitializeComponent();

            if(_dcidDomainType > 0)
            {
                this.Text = "تخفیفات شبکه‌ای سطح " + _dcidDomainType.ToString();
            }
            else
            {
                this.Text = "تعریف پلکان";
            }
            // bFill stays false while the combos are bound. This makes
            // cboGroup_SelectedIndexChanged ignore the selection changes raised by data binding,
            // and the first load happens once, explicitly, below.
            fillCombo();
            bFill = true;
            // With no groups there is nothing to load. The form still opens, but every tier keeps
            // its designer default.
            if (cboGroup.SelectedValue == null) { ZARA.Message.ShowMessage("ابتدا گروه ها را ثبت نمایید"); return; }
            // This loads the group that binding left selected, normally the first row of the group
            // table.
            Fill(int.Parse(cboGroup.SelectedValue.ToString()));
            // This hiding runs only after a successful load. If the early return above is taken,
            // the follow-up controls stay visible.
            if (dcidDomainType > 0)
            {
                chkAfetGroup.Visible = false;
                cboAfterGroup.Visible = false;
            }

            // This caps the form at its designed size so the fixed tier layout cannot be
            // stretched.
            MaximumSize = Size;
        }

        /// <summary>
        /// Both combos list the same groups. The second gets a copy of the table so the two keep
        /// separate binding positions, and choosing a follow-up group does not move the edited
        /// group.
        /// </summary>
        void fillCombo()
        {
            ClsGroup cls = new ClsGroup();
            System.Data.DataTable dt = cls.Select_All("", "");
            System.Data.DataTable dt1 = dt.Copy();

            cboGroup.DataSource = dt;
            cboAfterGroup.DataSource = dt1;

            // The display and value columns are set only after DataSource. Every reader of
            // SelectedValue converts it with ToString and int.Parse, so dcid must hold whole
            // numbers.
            if (dt != null)
            {
                cboGroup.DisplayMember = "vcName";
                cboGroup.ValueMember = "dcid";
            }

            if (dt1 != null)
            {
                cboAfterGroup.DisplayMember = "vcName";
                cboAfterGroup.ValueMember = "dcid";
            }
        }

        /// <summary>
        /// Puts the from and to amounts of every enabled tier into one list, tier by tier, and
        /// requires that no value is smaller than any value before it. Disabled tiers are skipped,
        /// so gaps between enabled tiers are allowed. Equal values pass. For example, tier 1 at
        /// 0..1000 and tier 2 at 1000..5000 pass, but tier 2 starting at 900 fails. An empty list
        /// returns true.
        /// </summary>
        bool checkPelekan()
        {
            // Values are added from then to for each tier in tier order. The pair check below
            // relies on this order, because a later index must never hold a smaller amount.
            List<ZARA.Controls.TextBoxMoney> txt = new List<ZARA.Controls.TextBoxMoney>();

            if (ch1.Checked)
            {
                txt.Add(txt11);
                txt.Add(txt12);

            }
            if (ch2.Checked)
            {
                txt.Add(txt21);
                txt.Add(txt22);

            }
            if (ch3.Checked)
            {
                txt.Add(txt31);
                txt.Add(txt32);

            }
            if (ch4.Checked)
            {
                txt.Add(txt41);
                txt.Add(txt42);


            }
            if (ch5.Checked)
            {
                txt.Add(txt51);
                txt.Add(txt52);

            }

            // Compares every pair, not just neighbours. This catches a range that overlaps a tier
            // further back. Five tiers give at most ten values.
            for (int i = txt.Count - 1; i >= 0; i--)
            {
                // Index 0 has no earlier value, so the inner loop is skipped for it.
                if ((i - 1) >= 0)
                {
                    for (int j = i - 1; j >= 0; j--)
                    {
                        // long.Parse throws if a box holds text that is not a plain integer.
                        if (long.Parse(txt[i].Value) < long.Parse(txt[j].Value))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;

        }
        /// <summary>
        /// Fill and btnSave_Click both use this one instance. Whatever the last call left in its
        /// properties stays there, so every field a Write needs must be set again before that
        /// Write.
        /// </summary>
        clsTashilat cls = new clsTashilat();


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The range check runs before the parse checks below, so it sees the amounts exactly
            // as typed, including those of disabled tiers.
            if (checkPelekan() == false)
            {
                ZARA.Message.ShowMessage("مبلغ پلکان شماره نا معتبر است.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (cboGroup.SelectedValue == null) { ZARA.Message.ShowMessage("ابتدا گروه ها را ثبت نمایید"); return; }

            try
            {
                // These parses only test the values and throw the results away. All fifteen
                // amounts and five percentages are tested before anything is deleted, including
                // disabled tiers, so one unreadable box leaves the stored ladder untouched.
                foreach (string v in new string[] { txt11.Value, txt12.Value, txt21.Value, txt22.Value, txt31.Value, txt32.Value, txt41.Value, txt42.Value, txt51.Value, txt52.Value }) Int64.Parse(v);
                foreach (string v in new string[] { txt13.Value, txt23.Value, txt33.Value, txt43.Value, txt53.Value }) int.Parse(v);
                // decimal.Parse accepts thousands separators, so the text Fill writes, such as
                // "1,234.5", parses back.
                foreach (string v in new string[] { num1.Text, num2.Text, num3.Text, num4.Text, num5.Text }) decimal.Parse(v);
            }
            catch (Exception)
            {
                ZARA.Message.ShowMessage("مبلغ پلکان شماره نا معتبر است.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Removes the group's existing tier rows for this domain type before the five rows are
            // written again. Each save therefore replaces the whole ladder rather than merging
            // with it.
            cls.Delete(int.Parse(cboGroup.SelectedValue.ToString()), this.dcidDomainType);

            // This maps the qualifying mode to its stored code: 1 total, 2 monthly average, 3
            // monthly total, 4 purchases over a recent period. Fill reads the same codes back.
            if (rbn1.Checked)
            {
                cls.dcidDomain = 1;
            }
            else if (rbn2.Checked)
            {
                cls.dcidDomain = 2;
            }else if (rbn_SumPriceInMonth.Checked)
            {
                cls.dcidDomain = 3;
            }
            else if (rbnSumKharidFrom.Checked)
            {
                cls.dcidDomain = 4;
            }
            // The group, the count limits and the period are written identically to all five rows,
            // but Fill reads them from row 1 only.
            cls.dcidGroup = int.Parse(cboGroup.SelectedValue.ToString());
            cls.bCheckActiveBuyNumber = chActiveBuyNumber.Checked;
            // The NumericUpDown value goes through its string form. Whole values such as 1 become
            // "1" and parse to 1.
            cls.dcFromBuyNumber = int.Parse(txt_dcFromBuyNumber.Value.ToString());
            cls.dcToBuyNumber = int.Parse(txt_dcToBuynumber.Value.ToString());
            cls.bCheckNowFactor = chkbCheckNowFactor.Checked;
            // The period length and the unit are stored separately. TensUnit is the index into
            // cboTens, so reordering that list changes how saved periods are read.
            cls.dcFromLastDays = (int)TensValue.Value;
            cls.TensUnit = cboTens.SelectedIndex;

            // پله یک
            cls.dcid = 1;
            cls.bEnable = ch1.Checked;
            cls.dcFromPrice = Int64.Parse(txt11.Value);
            cls.dcToPrice = Int64.Parse(txt12.Value);
            cls.dcTashil = int.Parse(txt13.Value);
            cls.dcPercentTashil = decimal.Parse(num1.Text);
            cls.dcidDomainType = this.dcidDomainType;
            // Write is called five times in order. If one call throws, the rows already written
            // stay saved and the rest are missing, because the delete has already run.
            cls.Write();
            // پله دو
            cls.dcid = 2;
            cls.bEnable = ch2.Checked;
            cls.dcFromPrice = Int64.Parse(txt21.Value);
            cls.dcToPrice = Int64.Parse(txt22.Value);
            cls.dcTashil = int.Parse(txt23.Value);
            cls.dcPercentTashil = decimal.Parse(num2.Text);
            cls.dcidDomainType = this.dcidDomainType;
            cls.Write();
            // پله سه
            cls.dcid = 3;
            cls.bEnable = ch3.Checked;
            cls.dcFromPrice = Int64.Parse(txt31.Value);
            cls.dcToPrice = Int64.Parse(txt32.Value);
            cls.dcTashil = int.Parse(txt33.Value);
            cls.dcPercentTashil = decimal.Parse(num3.Text);
            cls.dcidDomainType = this.dcidDomainType;
            cls.Write();
            // پله چهار
            cls.dcid = 4;
            cls.bEnable = ch4.Checked;
            cls.dcFromPrice = Int64.Parse(txt41.Value);
            cls.dcToPrice = Int64.Parse(txt42.Value);
            cls.dcTashil = int.Parse(txt43.Value);
            cls.dcPercentTashil = decimal.Parse(num4.Text);
            cls.dcidDomainType = this.dcidDomainType;
            cls.Write();
            // پله پنج
            cls.dcid = 5;
            cls.bEnable = ch5.Checked;
            cls.dcFromPrice = Int64.Parse(txt51.Value);
            cls.dcToPrice = Int64.Parse(txt52.Value);
            cls.dcTashil = int.Parse(txt53.Value);
            cls.dcPercentTashil = decimal.Parse(num5.Text);
            cls.dcidDomainType = this.dcidDomainType;
            cls.Write();

            // Follow-up groups exist only on the plain ladder. Network levels never touch the
            // group record.
            if (this.dcidDomainType == 0)
            {
                ClsGroup clsGroup = new ClsGroup();
                // The group is loaded first so that its other fields are written back unchanged
                // and only dcAfterGroup is replaced.
                clsGroup.Fill(int.Parse(cboGroup.SelectedValue.ToString()), false);

                if (chkAfetGroup.Checked == true && cboAfterGroup.SelectedValue != null)
                {
                    clsGroup.dcAfterGroup = int.Parse(cboAfterGroup.SelectedValue.ToString());
                }
                else
                {
                    // -1 marks that no follow-up group is set. Fill tests for the same value.
                    clsGroup.dcAfterGroup = -1;
                }
                // The id is set again from the combo so the record is written back under the
                // selected group.
                clsGroup.dcid = int.Parse(cboGroup.SelectedValue.ToString());
                clsGroup.Write();
            }

            // The confirmation appears only after every Write has returned.
            Popup.PopupManager.ShowPopup("ثبت شد", 5);
        }

        /// <summary>
        /// Loads tier 1 first. The group-wide settings (mode, purchase count limits, period) come
        /// from that row only, and tiers 2 to 5 supply just their own amounts and enable state.
        /// </summary>
        void Fill(int dcidGroup)
        {
            // dcid has to be set before Fill because it chooses which tier row is read.
            cls.dcid = 1;
            // The third argument is passed as an empty string on every call here.
            cls.Fill(dcidGroup, dcidDomainType, "");

            // If the stored code is none of 1 to 4, no radio button is set here and the previous
            // selection stays.
            if (cls.dcidDomain == 1)
            {
                rbn1.Checked = true;
            }
            else if (cls.dcidDomain == 2)
            {
                rbn2.Checked = true;
            }
            else if (cls.dcidDomain == 3)
            {
                rbn_SumPriceInMonth.Checked = true;
            }
            else if (cls.dcidDomain == 4)
            {
                rbnSumKharidFrom.Checked = true;
            }
            chActiveBuyNumber.Checked = cls.bCheckActiveBuyNumber;
            // Assigning an int to a NumericUpDown converts it to decimal. A stored count outside
            // 0..10000 makes this assignment throw.
            txt_dcFromBuyNumber.Value = cls.dcFromBuyNumber;
            txt_dcToBuynumber.Value = cls.dcToBuyNumber;
            chkbCheckNowFactor.Checked = cls.bCheckNowFactor;
            // The period box allows 0..100000, so a stored value outside that range throws here.
            TensValue.Value = cls.dcFromLastDays;
            // The stored index must be valid for the six cboTens items. Any value outside -1..5
            // makes the assignment throw.
            cboTens.SelectedIndex = cls.TensUnit;

            // پله یک
            ch1.Checked = cls.bEnable;
            txt11.Value = cls.dcFromPrice.ToString();
            txt12.Value = cls.dcToPrice.ToString();
            txt13.Text = cls.dcTashil.ToString();
            // The format keeps at most three decimals and adds thousands separators. For example,
            // 7.25 shows as "7.25" and 1234.5678 as "1,234.568", and a later save stores the
            // rounded value.
            num1.Text = cls.dcPercentTashil.ToString("#,0.###");

            // پله دو

            cls.dcid = 2;
            cls.Fill(dcidGroup, dcidDomainType, "");
            ch2.Checked = cls.bEnable;
            txt21.Value = cls.dcFromPrice.ToString();
            txt22.Value = cls.dcToPrice.ToString();
            txt23.Value = cls.dcTashil.ToString();
            num2.Text = cls.dcPercentTashil.ToString("#,0.###");

            // پله سه

            cls.dcid = 3;
            cls.Fill(dcidGroup, dcidDomainType, "");
            ch3.Checked = cls.bEnable;
            txt31.Value = cls.dcFromPrice.ToString();
            txt32.Value = cls.dcToPrice.ToString();
            txt33.Value = cls.dcTashil.ToString();
            num3.Text = cls.dcPercentTashil.ToString("#,0.###");
            // پله چهار

            cls.dcid = 4;
            cls.Fill(dcidGroup, dcidDomainType, "");
            ch4.Checked = cls.bEnable;
            txt41.Value = cls.dcFromPrice.ToString();
            txt42.Value = cls.dcToPrice.ToString();
            txt43.Value = cls.dcTashil.ToString();
            num4.Text=cls.dcPercentTashil.ToString("#,0.###");

            // پله پنج

            cls.dcid = 5;
            cls.Fill(dcidGroup, dcidDomainType, "");
            ch5.Checked = cls.bEnable;
            txt51.Value = cls.dcFromPrice.ToString();
            txt52.Value = cls.dcToPrice.ToString();
            txt53.Value = cls.dcTashil.ToString();
            num5.Text = cls.dcPercentTashil.ToString("#,0.###");

            ClsGroup clsG = new ClsGroup();
            // The follow-up group lives in the group record rather than in the tier rows, so it is
            // read separately.
            clsG.Fill(dcidGroup, false);
            if (clsG.dcAfterGroup != -1)
            {
                // Setting Checked raises chkAfetGroup_CheckedChanged when the value changes, and
                // that enables or disables cboAfterGroup to match.
                this.chkAfetGroup.Checked = true;
                // The follow-up group is chosen by its id, so it has to be one of the ids bound in
                // fillCombo.
                cboAfterGroup.SelectedValue = clsG.dcAfterGroup;
            }
            else
            {
                this.chkAfetGroup.Checked = false;
            }

           // Enabled is set here directly because assigning Checked the value it already has
           // raises no CheckedChanged. Without this line, a tier's boxes could stay out of step
           // with its check box after a load.
           bool bActive= txt11.Enabled = txt12.Enabled = txt13.Enabled  = num1.Enabled = ch1.Checked;
            bActive = txt21.Enabled = txt22.Enabled = txt23.Enabled = num2.Enabled =ch2.Checked;
            bActive = txt31.Enabled = txt32.Enabled = txt33.Enabled = num3.Enabled = ch3.Checked;
            bActive = txt41.Enabled = txt42.Enabled = txt43.Enabled = num4.Enabled = ch4.Checked;
            bActive = txt51.Enabled = txt52.Enabled = txt53.Enabled = num5.Enabled = ch5.Checked;

        }
        private void txt13_TextChanged(object sender, EventArgs e)
        {

        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This handler reloads the ladder whenever the user picks another group. It ignores the
        /// calls made during construction, before bFill is set, and calls made while no value is
        /// selected.
        /// </summary>
        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from parsing or loading is discarded. A load that fails partway leaves
            // the tiers read so far from the new group and the rest as they were.
            try
            {
                if (bFill == false || cboGroup.SelectedValue == null || cboGroup.SelectedValue == null || cboGroup.SelectedValue.ToString() == "")
                {
                    return;
                }
                Fill(int.Parse(cboGroup.SelectedValue.ToString()));
            }
            catch { }
        }

        private void txt12_Leave(object sender, EventArgs e)
        {
        }

        private void txt21_Leave(object sender, EventArgs e)
        {
        }

        private void txt22_Leave(object sender, EventArgs e)
        {
        }

        private void txt31_Leave(object sender, EventArgs e)
        {
        }

        private void chkAfetGroup_CheckedChanged(object sender, EventArgs e)
        {
            // cboAfterGroup starts disabled in the designer, so the combo is usable only while
            // this box is checked.
            cboAfterGroup.Enabled = chkAfetGroup.Checked;
        }
        private void chActiveBuyNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The from and to purchase count boxes are editable only while the count limit is on.
            // Their values are still saved when it is off.
            txt_dcToBuynumber.Enabled =txt_dcFromBuyNumber.Enabled =chActiveBuyNumber.Checked;
        }

        #region کنترل فعال و غیر فعال شدن ردیفها

        private void ch1_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these five handlers keeps the four input boxes of one tier in step with its
            // enable box. Fill repeats the same assignments after a load.
            txt11.Enabled = txt12.Enabled = txt13.Enabled = num1.Enabled = ch1.Checked;
        }

        private void ch2_CheckedChanged(object sender, EventArgs e)
        {
            txt21.Enabled = txt22.Enabled = txt23.Enabled = num2.Enabled =ch2.Checked;
        }

        private void ch3_CheckedChanged(object sender, EventArgs e)
        {
            txt31.Enabled = txt32.Enabled = txt33.Enabled= num3.Enabled = ch3.Checked;

        }

        private void ch4_CheckedChanged(object sender, EventArgs e)
        {
            txt41.Enabled = txt42.Enabled = txt43.Enabled = num4.Enabled = ch4.Checked;
        }

        private void ch5_CheckedChanged(object sender, EventArgs e)
        {
            txt51.Enabled = txt52.Enabled = txt53.Enabled = num5.Enabled = ch5.Checked;
        }
        /// <summary>
        /// The period value, its unit and the label are shown only for the recent-purchases mode,
        /// the only mode that uses them.
        /// </summary>
        private void rbnSumKharidFrom_CheckedChanged(object sender, EventArgs e)
        {
            // The designer leaves these visible, and they are first hidden when rbnSumKharidFrom
            // is unchecked or loses its check after being selected.
            lblPast.Visible= TensValue.Visible =cboTens.Visible= rbnSumKharidFrom.Checked;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This container owns the components created with it in InitializeComponent, such as the
        /// ButtonA and percentage controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is disposed only on an explicit dispose, and never from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defaults are all five tiers enabled with amounts of 0, the total mode
        /// selected, the purchase count limit on with both counts at 1, and the follow-up combo
        /// disabled. These defaults remain when the constructor returns early for lack of groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettingTashilat));
            this.txt13 = new ZARA.Controls.TextBoxMoney();
            this.txt12 = new ZARA.Controls.TextBoxMoney();
            this.txt11 = new ZARA.Controls.TextBoxMoney();
            this.ch1 = new System.Windows.Forms.CheckBox();
            this.txt23 = new ZARA.Controls.TextBoxMoney();
            this.txt22 = new ZARA.Controls.TextBoxMoney();
            this.txt21 = new ZARA.Controls.TextBoxMoney();
            this.ch2 = new System.Windows.Forms.CheckBox();
            this.txt33 = new ZARA.Controls.TextBoxMoney();
            this.txt32 = new ZARA.Controls.TextBoxMoney();
            this.txt31 = new ZARA.Controls.TextBoxMoney();
            this.ch3 = new System.Windows.Forms.CheckBox();
            this.txt43 = new ZARA.Controls.TextBoxMoney();
            this.txt42 = new ZARA.Controls.TextBoxMoney();
            this.txt41 = new ZARA.Controls.TextBoxMoney();
            this.ch4 = new System.Windows.Forms.CheckBox();
            this.txt53 = new ZARA.Controls.TextBoxMoney();
            this.txt52 = new ZARA.Controls.TextBoxMoney();
            this.txt51 = new ZARA.Controls.TextBoxMoney();
            this.ch5 = new System.Windows.Forms.CheckBox();
            this.rbn1 = new System.Windows.Forms.RadioButton();
            this.rbn2 = new System.Windows.Forms.RadioButton();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.cboAfterGroup = new System.Windows.Forms.ComboBox();
            this.chkAfetGroup = new System.Windows.Forms.CheckBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboTens = new System.Windows.Forms.ComboBox();
            this.lblPast = new System.Windows.Forms.Label();
            this.TensValue = new System.Windows.Forms.NumericUpDown();
            this.rbnSumKharidFrom = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_dcToBuynumber = new System.Windows.Forms.NumericUpDown();
            this.txt_dcFromBuyNumber = new System.Windows.Forms.NumericUpDown();
            this.labelX4 = new System.Windows.Forms.Label();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.btExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkbCheckNowFactor = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num1 = new BraroRio.Controls.FentenorTextBoxPercent(this.components);
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num2 = new BraroRio.Controls.FentenorTextBoxPercent(this.components);
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num3 = new BraroRio.Controls.FentenorTextBoxPercent(this.components);
            this.rbn_SumPriceInMonth = new System.Windows.Forms.RadioButton();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num4 = new BraroRio.Controls.FentenorTextBoxPercent(this.components);
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.num5 = new BraroRio.Controls.FentenorTextBoxPercent(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.chActiveBuyNumber = new System.Windows.Forms.CheckBox();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TensValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcToBuynumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcFromBuyNumber)).BeginInit();
            this.ribbonClientPanel1.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(683, 30);
            this.lbFormText.Text = "www.vendor.example";
            // 
            // txt13
            // 
            this.txt13.BackColor = System.Drawing.Color.White;
            this.txt13.Comma = true;
            this.txt13.ForeColor = System.Drawing.Color.DimGray;
            this.txt13.Location = new System.Drawing.Point(58, 7);
            this.txt13.MaxLength = 15;
            this.txt13.Name = "txt13";
            this.txt13.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt13.Size = new System.Drawing.Size(146, 22);
            this.txt13.TabIndex = 2;
            this.txt13.Text = "ریال 0";
            this.txt13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt13.Value = "0";
            // 
            // txt12
            // 
            this.txt12.BackColor = System.Drawing.Color.White;
            this.txt12.Comma = true;
            this.txt12.ForeColor = System.Drawing.Color.DimGray;
            this.txt12.Location = new System.Drawing.Point(210, 7);
            this.txt12.MaxLength = 18;
            this.txt12.Name = "txt12";
            this.txt12.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt12.Size = new System.Drawing.Size(165, 22);
            this.txt12.TabIndex = 1;
            this.txt12.Text = "0";
            this.txt12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt12.Value = "0";
            // 
            // txt11
            // 
            this.txt11.BackColor = System.Drawing.Color.White;
            this.txt11.Comma = true;
            this.txt11.ForeColor = System.Drawing.Color.DimGray;
            this.txt11.Location = new System.Drawing.Point(381, 7);
            this.txt11.MaxLength = 18;
            this.txt11.Name = "txt11";
            this.txt11.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt11.Size = new System.Drawing.Size(165, 22);
            this.txt11.TabIndex = 0;
            this.txt11.Text = "0";
            this.txt11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt11.Value = "0";
            // 
            // ch1
            // 
            this.ch1.AutoSize = true;
            this.ch1.BackColor = System.Drawing.Color.Transparent;
            this.ch1.Checked = true;
            this.ch1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch1.ForeColor = System.Drawing.Color.DimGray;
            this.ch1.Location = new System.Drawing.Point(570, 9);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(49, 18);
            this.ch1.TabIndex = 4;
            this.ch1.Text = "فعال";
            this.ch1.UseVisualStyleBackColor = false;
            this.ch1.CheckedChanged += new System.EventHandler(this.ch1_CheckedChanged);
            // 
            // txt23
            // 
            this.txt23.BackColor = System.Drawing.Color.White;
            this.txt23.Comma = true;
            this.txt23.ForeColor = System.Drawing.Color.DimGray;
            this.txt23.Location = new System.Drawing.Point(57, 8);
            this.txt23.MaxLength = 15;
            this.txt23.Name = "txt23";
            this.txt23.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt23.Size = new System.Drawing.Size(146, 22);
            this.txt23.TabIndex = 2;
            this.txt23.Text = "ریال 0";
            this.txt23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt23.Value = "0";
            // 
            // txt22
            // 
            this.txt22.BackColor = System.Drawing.Color.White;
            this.txt22.Comma = true;
            this.txt22.ForeColor = System.Drawing.Color.DimGray;
            this.txt22.Location = new System.Drawing.Point(210, 8);
            this.txt22.MaxLength = 18;
            this.txt22.Name = "txt22";
            this.txt22.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt22.Size = new System.Drawing.Size(165, 22);
            this.txt22.TabIndex = 1;
            this.txt22.Text = "0";
            this.txt22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt22.Value = "0";
            // 
            // txt21
            // 
            this.txt21.BackColor = System.Drawing.Color.White;
            this.txt21.Comma = true;
            this.txt21.ForeColor = System.Drawing.Color.DimGray;
            this.txt21.Location = new System.Drawing.Point(380, 8);
            this.txt21.MaxLength = 18;
            this.txt21.Name = "txt21";
            this.txt21.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt21.Size = new System.Drawing.Size(165, 22);
            this.txt21.TabIndex = 0;
            this.txt21.Text = "0";
            this.txt21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt21.Value = "0";
            // 
            // ch2
            // 
            this.ch2.AutoSize = true;
            this.ch2.BackColor = System.Drawing.Color.Transparent;
            this.ch2.Checked = true;
            this.ch2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch2.ForeColor = System.Drawing.Color.DimGray;
            this.ch2.Location = new System.Drawing.Point(572, 10);
            this.ch2.Name = "ch2";
            this.ch2.Size = new System.Drawing.Size(49, 18);
            this.ch2.TabIndex = 4;
            this.ch2.Text = "فعال";
            this.ch2.UseVisualStyleBackColor = false;
            this.ch2.CheckedChanged += new System.EventHandler(this.ch2_CheckedChanged);
            // 
            // txt33
            // 
            this.txt33.BackColor = System.Drawing.Color.White;
            this.txt33.Comma = true;
            this.txt33.ForeColor = System.Drawing.Color.DimGray;
            this.txt33.Location = new System.Drawing.Point(58, 4);
            this.txt33.MaxLength = 15;
            this.txt33.Name = "txt33";
            this.txt33.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt33.Size = new System.Drawing.Size(146, 22);
            this.txt33.TabIndex = 2;
            this.txt33.Text = "ریال 0";
            this.txt33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt33.Value = "0";
            // 
            // txt32
            // 
            this.txt32.BackColor = System.Drawing.Color.White;
            this.txt32.Comma = true;
            this.txt32.ForeColor = System.Drawing.Color.DimGray;
            this.txt32.Location = new System.Drawing.Point(210, 4);
            this.txt32.MaxLength = 18;
            this.txt32.Name = "txt32";
            this.txt32.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt32.Size = new System.Drawing.Size(165, 22);
            this.txt32.TabIndex = 1;
            this.txt32.Text = "0";
            this.txt32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt32.Value = "0";
            // 
            // txt31
            // 
            this.txt31.BackColor = System.Drawing.Color.White;
            this.txt31.Comma = true;
            this.txt31.ForeColor = System.Drawing.Color.DimGray;
            this.txt31.Location = new System.Drawing.Point(381, 4);
            this.txt31.MaxLength = 18;
            this.txt31.Name = "txt31";
            this.txt31.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt31.Size = new System.Drawing.Size(165, 22);
            this.txt31.TabIndex = 0;
            this.txt31.Text = "0";
            this.txt31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt31.Value = "0";
            // 
            // ch3
            // 
            this.ch3.AutoSize = true;
            this.ch3.BackColor = System.Drawing.Color.Transparent;
            this.ch3.Checked = true;
            this.ch3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch3.ForeColor = System.Drawing.Color.DimGray;
            this.ch3.Location = new System.Drawing.Point(572, 8);
            this.ch3.Name = "ch3";
            this.ch3.Size = new System.Drawing.Size(49, 18);
            this.ch3.TabIndex = 4;
            this.ch3.Text = "فعال";
            this.ch3.UseVisualStyleBackColor = false;
            this.ch3.CheckedChanged += new System.EventHandler(this.ch3_CheckedChanged);
            // 
            // txt43
            // 
            this.txt43.BackColor = System.Drawing.Color.White;
            this.txt43.Comma = true;
            this.txt43.ForeColor = System.Drawing.Color.DimGray;
            this.txt43.Location = new System.Drawing.Point(57, 7);
            this.txt43.MaxLength = 15;
            this.txt43.Name = "txt43";
            this.txt43.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt43.Size = new System.Drawing.Size(146, 22);
            this.txt43.TabIndex = 2;
            this.txt43.Text = "ریال 0";
            this.txt43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt43.Value = "0";
            // 
            // txt42
            // 
            this.txt42.BackColor = System.Drawing.Color.White;
            this.txt42.Comma = true;
            this.txt42.ForeColor = System.Drawing.Color.DimGray;
            this.txt42.Location = new System.Drawing.Point(209, 7);
            this.txt42.MaxLength = 18;
            this.txt42.Name = "txt42";
            this.txt42.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt42.Size = new System.Drawing.Size(165, 22);
            this.txt42.TabIndex = 1;
            this.txt42.Text = "0";
            this.txt42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt42.Value = "0";
            // 
            // txt41
            // 
            this.txt41.BackColor = System.Drawing.Color.White;
            this.txt41.Comma = true;
            this.txt41.ForeColor = System.Drawing.Color.DimGray;
            this.txt41.Location = new System.Drawing.Point(380, 7);
            this.txt41.MaxLength = 18;
            this.txt41.Name = "txt41";
            this.txt41.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt41.Size = new System.Drawing.Size(165, 22);
            this.txt41.TabIndex = 0;
            this.txt41.Text = "0";
            this.txt41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt41.Value = "0";
            // 
            // ch4
            // 
            this.ch4.AutoSize = true;
            this.ch4.BackColor = System.Drawing.Color.Transparent;
            this.ch4.Checked = true;
            this.ch4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch4.ForeColor = System.Drawing.Color.DimGray;
            this.ch4.Location = new System.Drawing.Point(572, 9);
            this.ch4.Name = "ch4";
            this.ch4.Size = new System.Drawing.Size(49, 18);
            this.ch4.TabIndex = 4;
            this.ch4.Text = "فعال";
            this.ch4.UseVisualStyleBackColor = false;
            this.ch4.CheckedChanged += new System.EventHandler(this.ch4_CheckedChanged);
            // 
            // txt53
            // 
            this.txt53.BackColor = System.Drawing.Color.White;
            this.txt53.Comma = true;
            this.txt53.ForeColor = System.Drawing.Color.DimGray;
            this.txt53.Location = new System.Drawing.Point(60, 6);
            this.txt53.MaxLength = 15;
            this.txt53.Name = "txt53";
            this.txt53.Sign = ZARA.CLS_Constance.Currency.Rial;
            this.txt53.Size = new System.Drawing.Size(146, 22);
            this.txt53.TabIndex = 2;
            this.txt53.Text = "ریال 0";
            this.txt53.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt53.Value = "0";
            // 
            // txt52
            // 
            this.txt52.BackColor = System.Drawing.Color.White;
            this.txt52.Comma = true;
            this.txt52.ForeColor = System.Drawing.Color.DimGray;
            this.txt52.Location = new System.Drawing.Point(211, 6);
            this.txt52.MaxLength = 18;
            this.txt52.Name = "txt52";
            this.txt52.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt52.Size = new System.Drawing.Size(165, 22);
            this.txt52.TabIndex = 1;
            this.txt52.Text = "0";
            this.txt52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt52.Value = "0";
            // 
            // txt51
            // 
            this.txt51.BackColor = System.Drawing.Color.White;
            this.txt51.Comma = true;
            this.txt51.ForeColor = System.Drawing.Color.DimGray;
            this.txt51.Location = new System.Drawing.Point(382, 6);
            this.txt51.MaxLength = 18;
            this.txt51.Name = "txt51";
            this.txt51.Sign = ZARA.CLS_Constance.Currency.None;
            this.txt51.Size = new System.Drawing.Size(165, 22);
            this.txt51.TabIndex = 0;
            this.txt51.Text = "0";
            this.txt51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt51.Value = "0";
            // 
            // ch5
            // 
            this.ch5.AutoSize = true;
            this.ch5.Checked = true;
            this.ch5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch5.ForeColor = System.Drawing.Color.DimGray;
            this.ch5.Location = new System.Drawing.Point(572, 10);
            this.ch5.Name = "ch5";
            this.ch5.Size = new System.Drawing.Size(49, 18);
            this.ch5.TabIndex = 4;
            this.ch5.Text = "فعال";
            this.ch5.UseVisualStyleBackColor = true;
            this.ch5.CheckedChanged += new System.EventHandler(this.ch5_CheckedChanged);
            // 
            // rbn1
            // 
            this.rbn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbn1.AutoSize = true;
            this.rbn1.Checked = true;
            this.rbn1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn1.ForeColor = System.Drawing.Color.DimGray;
            this.rbn1.Location = new System.Drawing.Point(320, 9);
            this.rbn1.Name = "rbn1";
            this.rbn1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn1.Size = new System.Drawing.Size(112, 18);
            this.superTooltip1.SetSuperTooltip(this.rbn1, new DevComponents.DotNetBar.SuperTooltipInfo("جمع مبالغ", "", "با انتخاب این گزینه بر اساس مبالغ خرید بدون در نظر گرفتن زمان مشتری به پلکانهای بالاتر صعود میکند\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.rbn1.TabIndex = 35;
            this.rbn1.TabStop = true;
            this.rbn1.Text = "جمع مبالغ خرید";
            this.rbn1.UseVisualStyleBackColor = true;
            // 
            // rbn2
            // 
            this.rbn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbn2.AutoSize = true;
            this.rbn2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn2.ForeColor = System.Drawing.Color.DimGray;
            this.rbn2.Location = new System.Drawing.Point(173, 35);
            this.rbn2.Name = "rbn2";
            this.rbn2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn2.Size = new System.Drawing.Size(137, 18);
            this.superTooltip1.SetSuperTooltip(this.rbn2, new DevComponents.DotNetBar.SuperTooltipInfo("میانگین خرید", "", resources.GetString("rbn2.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.rbn2.TabIndex = 35;
            this.rbn2.Text = "میانگین خرید ماهانه";
            this.rbn2.UseVisualStyleBackColor = true;
            // 
            // cboGroup
            // 
            this.cboGroup.BackColor = System.Drawing.Color.White;
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.ForeColor = System.Drawing.Color.DimGray;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new System.Drawing.Point(448, 14);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroup.Size = new System.Drawing.Size(153, 22);
            this.cboGroup.TabIndex = 43;
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // cboAfterGroup
            // 
            this.cboAfterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboAfterGroup.BackColor = System.Drawing.Color.White;
            this.cboAfterGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAfterGroup.Enabled = false;
            this.cboAfterGroup.ForeColor = System.Drawing.Color.DimGray;
            this.cboAfterGroup.FormattingEnabled = true;
            this.cboAfterGroup.Location = new System.Drawing.Point(22, 14);
            this.cboAfterGroup.Name = "cboAfterGroup";
            this.cboAfterGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboAfterGroup.Size = new System.Drawing.Size(153, 22);
            this.superTooltip1.SetSuperTooltip(this.cboAfterGroup, new DevComponents.DotNetBar.SuperTooltipInfo("گروه بعدی", "", "با انتخاب این گزینه\r\nهر گاه مشتری به آخرین پلکان گروه انتخابی شما می رسد نرم افزار به شکل خودکار گروه مشتری را تغییر داده وبه گروه بعدی انتقال میدهد    ", null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            this.cboAfterGroup.TabIndex = 8;
            // 
            // chkAfetGroup
            // 
            this.chkAfetGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAfetGroup.AutoSize = true;
            this.chkAfetGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkAfetGroup.ForeColor = System.Drawing.Color.DimGray;
            this.chkAfetGroup.Location = new System.Drawing.Point(184, 16);
            this.chkAfetGroup.Name = "chkAfetGroup";
            this.chkAfetGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAfetGroup.Size = new System.Drawing.Size(78, 18);
            this.chkAfetGroup.TabIndex = 7;
            this.chkAfetGroup.Text = "گروه بعدی";
            this.chkAfetGroup.UseVisualStyleBackColor = false;
            this.chkAfetGroup.CheckedChanged += new System.EventHandler(this.chkAfetGroup_CheckedChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chActiveBuyNumber);
            this.groupPanel1.Controls.Add(this.cboTens);
            this.groupPanel1.Controls.Add(this.lblPast);
            this.groupPanel1.Controls.Add(this.TensValue);
            this.groupPanel1.Controls.Add(this.rbnSumKharidFrom);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.txt_dcToBuynumber);
            this.groupPanel1.Controls.Add(this.txt_dcFromBuyNumber);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.ribbonClientPanel1);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.chkbCheckNowFactor);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.groupPanel6);
            this.groupPanel1.Controls.Add(this.groupPanel5);
            this.groupPanel1.Controls.Add(this.groupPanel4);
            this.groupPanel1.Controls.Add(this.rbn2);
            this.groupPanel1.Controls.Add(this.cboGroup);
            this.groupPanel1.Controls.Add(this.rbn_SumPriceInMonth);
            this.groupPanel1.Controls.Add(this.rbn1);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 30);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(683, 506);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 49;
            // 
            // cboTens
            // 
            this.cboTens.FormattingEnabled = true;
            this.cboTens.Items.AddRange(new object[] {
            "سال",
            "ماه ",
            "روز",
            "ساعت",
            "دقیقه",
            "ثانیه"});
            this.cboTens.Location = new System.Drawing.Point(64, 7);
            this.cboTens.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboTens.Name = "cboTens";
            this.cboTens.Size = new System.Drawing.Size(83, 22);
            this.cboTens.TabIndex = 176;
            // 
            // lblPast
            // 
            this.lblPast.AutoSize = true;
            this.lblPast.ForeColor = System.Drawing.Color.Black;
            this.lblPast.Location = new System.Drawing.Point(15, 11);
            this.lblPast.Name = "lblPast";
            this.lblPast.Size = new System.Drawing.Size(43, 14);
            this.lblPast.TabIndex = 175;
            this.lblPast.Text = "گذشته";
            // 
            // TensValue
            // 
            this.TensValue.Location = new System.Drawing.Point(153, 7);
            this.TensValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.TensValue.Name = "TensValue";
            this.TensValue.Size = new System.Drawing.Size(57, 22);
            this.TensValue.TabIndex = 174;
            // 
            // rbnSumKharidFrom
            // 
            this.rbnSumKharidFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnSumKharidFrom.AutoSize = true;
            this.rbnSumKharidFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbnSumKharidFrom.ForeColor = System.Drawing.Color.DimGray;
            this.rbnSumKharidFrom.Location = new System.Drawing.Point(212, 9);
            this.rbnSumKharidFrom.Name = "rbnSumKharidFrom";
            this.rbnSumKharidFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbnSumKharidFrom.Size = new System.Drawing.Size(98, 18);
            this.rbnSumKharidFrom.TabIndex = 173;
            this.rbnSumKharidFrom.Text = "جمع خرید از ";
            this.rbnSumKharidFrom.UseVisualStyleBackColor = true;
            this.rbnSumKharidFrom.CheckedChanged += new System.EventHandler(this.rbnSumKharidFrom_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(383, 69);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.superTooltip1.SetSuperTooltip(this.label2, new DevComponents.DotNetBar.SuperTooltipInfo("فیلتر بر اساس تعداد دفعات مراجعه مشتریان", "", resources.GetString("label2.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.label2.TabIndex = 172;
            this.label2.Text = "تا";
            // 
            // txt_dcToBuynumber
            // 
            this.txt_dcToBuynumber.BackColor = System.Drawing.Color.White;
            this.txt_dcToBuynumber.ForeColor = System.Drawing.Color.DimGray;
            this.txt_dcToBuynumber.Location = new System.Drawing.Point(341, 65);
            this.txt_dcToBuynumber.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_dcToBuynumber.Name = "txt_dcToBuynumber";
            this.txt_dcToBuynumber.Size = new System.Drawing.Size(38, 22);
            this.superTooltip1.SetSuperTooltip(this.txt_dcToBuynumber, new DevComponents.DotNetBar.SuperTooltipInfo("فیلتر بر اساس تعداد دفعات مراجعه مشتریان", "", resources.GetString("txt_dcToBuynumber.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.txt_dcToBuynumber.TabIndex = 171;
            this.txt_dcToBuynumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txt_dcFromBuyNumber
            // 
            this.txt_dcFromBuyNumber.BackColor = System.Drawing.Color.White;
            this.txt_dcFromBuyNumber.ForeColor = System.Drawing.Color.DimGray;
            this.txt_dcFromBuyNumber.Location = new System.Drawing.Point(404, 65);
            this.txt_dcFromBuyNumber.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_dcFromBuyNumber.Name = "txt_dcFromBuyNumber";
            this.txt_dcFromBuyNumber.Size = new System.Drawing.Size(38, 22);
            this.superTooltip1.SetSuperTooltip(this.txt_dcFromBuyNumber, new DevComponents.DotNetBar.SuperTooltipInfo("فیلتر بر اساس تعداد دفعات مراجعه مشتریان", "", resources.GetString("txt_dcFromBuyNumber.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.txt_dcFromBuyNumber.TabIndex = 171;
            this.txt_dcFromBuyNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelX4
            // 
            this.labelX4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.ForeColor = System.Drawing.Color.DimGray;
            this.labelX4.Location = new System.Drawing.Point(17, 90);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(67, 33);
            this.labelX4.TabIndex = 170;
            this.labelX4.Text = "تسهیلات درصدی";
            this.labelX4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.btExit);
            this.ribbonClientPanel1.Controls.Add(this.cboAfterGroup);
            this.ribbonClientPanel1.Controls.Add(this.chkAfetGroup);
            this.ribbonClientPanel1.Controls.Add(this.btnSave);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 452);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(677, 48);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 169;
            // 
            // btExit
            // 
            this.btExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btExit.HoverImage")));
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btExit.Location = new System.Drawing.Point(510, 7);
            this.btExit.Name = "btExit";
            this.btExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btExit.Size = new System.Drawing.Size(75, 36);
            this.btExit.TabIndex = 6;
            this.btExit.Text = "خروج";
            this.btExit.Tooltip = " ";
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new System.Drawing.Point(591, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ثبت";
            this.btnSave.Tooltip = " ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.ForeColor = System.Drawing.Color.DimGray;
            this.labelX5.Location = new System.Drawing.Point(607, 14);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(57, 23);
            this.labelX5.TabIndex = 57;
            this.labelX5.Text = "گروه";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX3.ForeColor = System.Drawing.Color.DimGray;
            this.labelX3.Location = new System.Drawing.Point(90, 95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(135, 23);
            this.labelX3.TabIndex = 55;
            this.labelX3.Text = "تسهیلات ریالی";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkbCheckNowFactor
            // 
            this.chkbCheckNowFactor.AutoSize = true;
            this.chkbCheckNowFactor.BackColor = System.Drawing.Color.Transparent;
            this.chkbCheckNowFactor.ForeColor = System.Drawing.Color.DimGray;
            this.chkbCheckNowFactor.Location = new System.Drawing.Point(103, 66);
            this.chkbCheckNowFactor.Name = "chkbCheckNowFactor";
            this.chkbCheckNowFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbCheckNowFactor.Size = new System.Drawing.Size(207, 18);
            this.chkbCheckNowFactor.TabIndex = 4;
            this.chkbCheckNowFactor.Text = "اعطای تسهیلات فقط به فاکتور جاری";
            this.chkbCheckNowFactor.UseVisualStyleBackColor = false;
            this.chkbCheckNowFactor.Visible = false;
            this.chkbCheckNowFactor.CheckedChanged += new System.EventHandler(this.chActiveBuyNumber_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.ForeColor = System.Drawing.Color.DimGray;
            this.labelX2.Location = new System.Drawing.Point(283, 95);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "تا مبلغ";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.ForeColor = System.Drawing.Color.DimGray;
            this.labelX1.Location = new System.Drawing.Point(458, 95);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "از مبلغ";
            // 
            // groupPanel6
            // 
            this.groupPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel6.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.num1);
            this.groupPanel6.Controls.Add(this.txt13);
            this.groupPanel6.Controls.Add(this.txt12);
            this.groupPanel6.Controls.Add(this.txt11);
            this.groupPanel6.Controls.Add(this.ch1);
            this.groupPanel6.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel6.Location = new System.Drawing.Point(15, 115);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(648, 65);
            this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel6.TabIndex = 0;
            this.groupPanel6.Text = "پایه اول";
            this.groupPanel6.TitleImagePosition = DevComponents.DotNetBar.eTitleImagePosition.Center;
            // 
            // num1
            // 
            this.num1.Location = new System.Drawing.Point(3, 7);
            this.num1.Name = "num1";
            this.num1.Size = new System.Drawing.Size(47, 22);
            this.num1.TabIndex = 173;
            this.num1.Text = "0";
            this.num1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanel5
            // 
            this.groupPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.num2);
            this.groupPanel5.Controls.Add(this.txt23);
            this.groupPanel5.Controls.Add(this.txt22);
            this.groupPanel5.Controls.Add(this.txt21);
            this.groupPanel5.Controls.Add(this.ch2);
            this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel5.Location = new System.Drawing.Point(15, 180);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(648, 65);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.TabIndex = 1;
            this.groupPanel5.Text = "پایه دوم";
            // 
            // num2
            // 
            this.num2.Location = new System.Drawing.Point(5, 8);
            this.num2.Name = "num2";
            this.num2.Size = new System.Drawing.Size(47, 22);
            this.num2.TabIndex = 174;
            this.num2.Text = "0";
            this.num2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.num3);
            this.groupPanel4.Controls.Add(this.txt33);
            this.groupPanel4.Controls.Add(this.txt32);
            this.groupPanel4.Controls.Add(this.txt31);
            this.groupPanel4.Controls.Add(this.ch3);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Location = new System.Drawing.Point(15, 245);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(648, 65);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 2;
            this.groupPanel4.Text = "پایه سوم";
            // 
            // num3
            // 
            this.num3.Location = new System.Drawing.Point(5, 3);
            this.num3.Name = "num3";
            this.num3.Size = new System.Drawing.Size(47, 22);
            this.num3.TabIndex = 175;
            this.num3.Text = "0";
            this.num3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbn_SumPriceInMonth
            // 
            this.rbn_SumPriceInMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbn_SumPriceInMonth.AutoSize = true;
            this.rbn_SumPriceInMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbn_SumPriceInMonth.ForeColor = System.Drawing.Color.DimGray;
            this.rbn_SumPriceInMonth.Location = new System.Drawing.Point(312, 35);
            this.rbn_SumPriceInMonth.Name = "rbn_SumPriceInMonth";
            this.rbn_SumPriceInMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbn_SumPriceInMonth.Size = new System.Drawing.Size(120, 18);
            this.rbn_SumPriceInMonth.TabIndex = 35;
            this.rbn_SumPriceInMonth.Text = "جمع خرید ماهانه";
            this.rbn_SumPriceInMonth.UseVisualStyleBackColor = true;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.num4);
            this.groupPanel3.Controls.Add(this.txt43);
            this.groupPanel3.Controls.Add(this.txt42);
            this.groupPanel3.Controls.Add(this.txt41);
            this.groupPanel3.Controls.Add(this.ch4);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(15, 310);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(648, 67);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 3;
            this.groupPanel3.Text = "پایه چهارم";
            // 
            // num4
            // 
            this.num4.Location = new System.Drawing.Point(5, 7);
            this.num4.Name = "num4";
            this.num4.Size = new System.Drawing.Size(47, 22);
            this.num4.TabIndex = 176;
            this.num4.Text = "0";
            this.num4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.num5);
            this.groupPanel2.Controls.Add(this.txt53);
            this.groupPanel2.Controls.Add(this.txt52);
            this.groupPanel2.Controls.Add(this.txt51);
            this.groupPanel2.Controls.Add(this.ch5);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(15, 377);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(648, 67);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            this.groupPanel2.Text = "پایه پنجم";
            // 
            // num5
            // 
            this.num5.Location = new System.Drawing.Point(5, 6);
            this.num5.Name = "num5";
            this.num5.Size = new System.Drawing.Size(47, 22);
            this.num5.TabIndex = 177;
            this.num5.Text = "0";
            this.num5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.System);
            // 
            // chActiveBuyNumber
            // 
            this.chActiveBuyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chActiveBuyNumber.AutoSize = true;
            this.chActiveBuyNumber.BackColor = System.Drawing.Color.Transparent;
            this.chActiveBuyNumber.Checked = true;
            this.chActiveBuyNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chActiveBuyNumber.ForeColor = System.Drawing.Color.DimGray;
            this.chActiveBuyNumber.Location = new System.Drawing.Point(448, 67);
            this.chActiveBuyNumber.Name = "chActiveBuyNumber";
            this.chActiveBuyNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chActiveBuyNumber.Size = new System.Drawing.Size(211, 18);
            this.chActiveBuyNumber.TabIndex = 177;
            this.chActiveBuyNumber.Text = "فعال شدن محدودبت برای تعداد خرید";
            this.chActiveBuyNumber.UseVisualStyleBackColor = false;
            this.chActiveBuyNumber.CheckedChanged += new System.EventHandler(this.chActiveBuyNumber_CheckedChanged);
            // 
            // FrmSettingTashilat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.ClientSize = new System.Drawing.Size(683, 536);
            this.Controls.Add(this.groupPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeDblClick = false;
            this.Name = "FrmSettingTashilat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.groupPanel1, 0);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TensValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcToBuynumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dcFromBuyNumber)).EndInit();
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Checking chN enables the from, to, rial and percentage boxes of tier N. An unchecked
        /// tier is still saved, with bEnable false.
        /// </summary>
        private System.Windows.Forms.CheckBox ch1;
        private System.Windows.Forms.CheckBox ch2;
        private System.Windows.Forms.CheckBox ch3;
        private System.Windows.Forms.CheckBox ch4;
        private System.Windows.Forms.CheckBox ch5;
        /// <summary>
        /// txtN1 and txtN2 hold the from and to amounts, parsed as Int64. txtN3 holds the rial
        /// amount, parsed as int, and its MaxLength is 15 where the range boxes allow 18.
        /// </summary>
        private ZARA.Controls.TextBoxMoney txt11;
        private ZARA.Controls.TextBoxMoney txt12;
        private ZARA.Controls.TextBoxMoney txt13;
        private ZARA.Controls.TextBoxMoney txt23;
        private ZARA.Controls.TextBoxMoney txt22;
        private ZARA.Controls.TextBoxMoney txt21;
        private ZARA.Controls.TextBoxMoney txt33;
        private ZARA.Controls.TextBoxMoney txt32;
        private ZARA.Controls.TextBoxMoney txt31;
        private ZARA.Controls.TextBoxMoney txt43;
        private ZARA.Controls.TextBoxMoney txt42;
        private ZARA.Controls.TextBoxMoney txt41;
        private ZARA.Controls.TextBoxMoney txt53;
        private ZARA.Controls.TextBoxMoney txt52;
        private ZARA.Controls.TextBoxMoney txt51;
        private System.Windows.Forms.RadioButton rbn1;
        private System.Windows.Forms.RadioButton rbn2;
        private System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.ComboBox cboAfterGroup;
        private System.Windows.Forms.CheckBox chkAfetGroup;
        private BraroRio.Controls.ButtonA btExit;
        private BraroRio.Controls.ButtonA btnSave;
        /// <summary>
        /// The tier panels are numbered in reverse: groupPanel6 holds tier 1 and groupPanel2 holds
        /// tier 5.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private System.Windows.Forms.Label labelX4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Both purchase count boxes range over 0..10000 and start at 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txt_dcToBuynumber;
        private System.Windows.Forms.NumericUpDown txt_dcFromBuyNumber;
        private System.Windows.Forms.CheckBox chkbCheckNowFactor;
        /// <summary>
        /// The percentage text is read with decimal.Parse on save and written from dcPercentTashil
        /// on load.
        /// </summary>
        private BraroRio.Controls.FentenorTextBoxPercent num1;
        private BraroRio.Controls.FentenorTextBoxPercent num2;
        private BraroRio.Controls.FentenorTextBoxPercent num3;
        private BraroRio.Controls.FentenorTextBoxPercent num4;
        private BraroRio.Controls.FentenorTextBoxPercent num5;
        private System.Windows.Forms.RadioButton rbn_SumPriceInMonth;
        private System.Windows.Forms.Label lblPast;
        /// <summary>
        /// This box holds the length of the recent-purchases period, and cboTens gives its unit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TensValue;
        private System.Windows.Forms.RadioButton rbnSumKharidFrom;
        /// <summary>
        /// The six units run from year down to second. The selected index, 0 to 5, is what is
        /// stored as TensUnit.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTens;
        private System.Windows.Forms.CheckBox chActiveBuyNumber;

        #endregion
    }
}
