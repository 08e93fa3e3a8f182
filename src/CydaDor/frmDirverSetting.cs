/*
 * Shows and saves driver settings on a four-tab form: commission per vehicle and passenger pair,
 * logout times per vehicle, invoice barcode handling, and driver card coding. The constructor
 * builds the controls, fills the three combos, loads the first pair's commission row and the first
 * vehicle's time row through RefreshData, and then reads one config record into the last two tabs.
 * The combo handlers reload rows when a selection changes. btnSave_Click writes the commission
 * row, the time row and the config record in that order. The dcid field carries the commission row
 * key from RefreshData to the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static SelnoLix.Cls.ClsSyConstants;
using Popup;

namespace CydaDor
{
    /// <summary>
    /// Settings form with four tabs: commission per vehicle and passenger type, logout times per
    /// vehicle, how sales invoices follow barcodes, and how driver cards are coded.
    /// </summary>
    public class frmDirverSetting : ZARA.ZARAForm
    {
        private CheckBox chk_ActiveTimeExtraGift;
        private MaskedTextBox txt_vcStartTime;
        private MaskedTextBox txt_vcEndTime;
        private Label label1;
        private Label label2;
        private RadioButton rbn_PercentTimeExtaGift;
        private RadioButton rbn_PriceTimeExtaGift;
        private ZARA.Controls.TextBoxMoney txt_PriceTimeExtaGift;
        private ZARA.Controls.TextBoxMoney txt_PercentTimeExtaGift;
        private ComboBox cbo_Passenger;
        private ComboBox Cbo_vehicle;
        private Label label7;
        private Label label6;
        private Label label3;
        private ZARA.Controls.TextBoxMoney txt_MaxUserPercent;
        private Label label4;
        private ZARA.Controls.TextBoxMoney txt_DefaultPercent;
        private ZARA.Controls.TextBoxMoney txt_DefaultPrice;
        private RadioButton rbnPrice;
        private RadioButton rbnPercent;
        private RadioButton rbnSysDefault;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.ButtonA btnClose;
        private RadioButton rbnbyUser;
        private Panel pnlUsers;
        private Panel panel2;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private Label label5;
        private ZARA.Controls.TextBoxMoney txt_MaxWaitTimeForLogout;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private ComboBox Cbo_vehicle_2;
        private Label label8;
        private Label label9;
        private ZARA.Controls.TextBoxMoney txt_MaxAutoTimelogout;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private CheckBox chk_removerBarcode;
        private NumericUpDown txtStarterBarcode;
        private DevComponents.DotNetBar.SuperTabItem other;
        private RadioButton rbnState2;
        private RadioButton rbnDefault;
        private Label lblExplain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private RadioButton rbnSpecialCode;
        private RadioButton rbnUsuallCode;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        /// <summary>
        /// Holds the driver-setting config record. The constructor reads it for display, and
        /// btnSave_Click reloads it before changing four fields and writing it back.
        /// </summary>
        private SelnoLix.Cls.ClsSetting.ClsConfigs clsconf = new SelnoLix.Cls.ClsSetting.ClsConfigs();
        /// <summary>
        /// Key of the commission row last read by RefreshData for the current vehicle and passenger
        /// pair. btnSave_Click passes it unchanged, so it must be refreshed whenever either
        /// first-tab combo changes.
        /// </summary>
        int dcid = -1;
        private System.ComponentModel.IContainer components = null;
        public frmDirverSetting()
        {
            // Runs first so the designer defaults are in place and the combos exist before
            // fillCombo and the config load overwrite them.
            InitializeComponent();
            // Runs before the config load. The commission and time rows are therefore shown before
            // the invoice and card settings are applied.
            fillCombo();
           // Loads the driver-setting config record. When its dcid is not positive there is no
           // stored record, so the designer defaults stay on screen.
           clsconf.FillDomain(enuConstant.dcidDriverSetting.GetHashCode(), "", "");
            if (clsconf.dcid > 0)
            {
                // Both radios are set from b2, so the pair always reflects the stored flag and
                // never keeps the designer choice.
                rbnState2.Checked = clsconf.b2;
                rbnDefault.Checked = !clsconf.b2;
                chk_removerBarcode.Checked = clsconf.b1;
                // The starter digit box accepts only 1 to 9, and assigning 0 to a NumericUpDown
                // outside its range throws. A stored 0 therefore leaves the default of 1.
                if (clsconf.dcF1 > 0)
                    txtStarterBarcode.Value = clsconf.dcF1;
                // dcF2 value 0 means the usual code. Any other value selects special cards,
                // matching the 0/1 written in btnSave_Click.
                if (clsconf.dcF2 == 0)
                    rbnUsuallCode.Checked = true;
                else
                    rbnSpecialCode.Checked = true;
            }
        }

        /// <summary>
        /// Stays false until all three combos are filled, so RefreshData ignores index-change
        /// events raised while the combos are still empty.
        /// </summary>
        bool bRefreshCombo = false;
        /// <summary>
        /// Fills the three combos before raising the flag, then makes one RefreshData call for the
        /// initial selections. Each combo needs a selected item by then, because RefreshData casts
        /// every SelectedValue to int.
        /// </summary>
        private void fillCombo()
        {
       
            FillCombo(Cbo_vehicle, enuConstant.dcidVehicleType.GetHashCode(), "");
            FillCombo(Cbo_vehicle_2, enuConstant.dcidVehicleType.GetHashCode(), "");
            FillCombo(cbo_Passenger, enuConstant.dcidPassengerType.GetHashCode(), "");

            bRefreshCombo = true;
            RefreshData();
        }
        private void frmDirverSetting_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Saves the commission row for the chosen vehicle and passenger, then the time row for
        /// Cbo_vehicle_2, then the config record.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Default type codes: 1 for system, 2 for user percent, 3 for user price. RefreshData
            // maps them back the same way. dcid -1 means no row exists yet for this pair.
            int a = ClsDriver.SaveDriverSetting(dcid, (int)Cbo_vehicle.SelectedValue, (int)cbo_Passenger.SelectedValue,
                                                  rbnSysDefault.Checked ? 1 : rbnPercent.Checked ? 2 : 3,
                                                  rbnPercent.Checked ? decimal.Parse(txt_DefaultPercent.Value) : decimal.Parse(txt_DefaultPrice.Value),
                                                  decimal.Parse(txt_MaxUserPercent.Value), chk_ActiveTimeExtraGift.Checked,
                                                  txt_vcStartTime.Text, txt_vcEndTime.Text,
                                                  rbn_PercentTimeExtaGift.Checked ? 1 : 2,
                                                  rbn_PercentTimeExtaGift.Checked ? decimal.Parse(txt_PercentTimeExtaGift.Value) : decimal.Parse(txt_PriceTimeExtaGift.Value));
            // Writes the time row for the vehicle on the time tab, which may differ from the first
            // tab's vehicle. Both boxes go through int.Parse, so each must hold a whole number of
            // minutes.
            ClsDriver.SaveTimeDriverSetting((int)Cbo_vehicle_2.SelectedValue, int.Parse(txt_MaxWaitTimeForLogout.Value),int.Parse(txt_MaxAutoTimelogout.Value));
            // Reloads the stored record first, so only the four fields set below change and the
            // rest of the record is written back as it was.
            clsconf.FillDomain(enuConstant.dcidDriverSetting.GetHashCode(), "", "");
            // Sets the domain id explicitly, so the record carries the driver-setting domain even
            // when FillDomain found no stored one.
            clsconf.dcidDomain = enuConstant.dcidDriverSetting.GetHashCode();
            // b1 and b2 are the same flags the constructor reads: b1 removes the first barcode
            // digit and b2 selects the external-barcode mode. rbnDefault is stored only as the
            // negation of b2.
            clsconf.b1 = chk_removerBarcode.Checked;
            clsconf.b2 = rbnState2.Checked;
            // The cast cannot lose anything, because the box is limited to whole values from 1 to
            // 9.
            clsconf.dcF1= (int)txtStarterBarcode.Value ;
            clsconf.dcF2 = rbnUsuallCode.Checked ? 0 : 1;
            
            clsconf.Write("");
            // The success popup appears only after all three writes have returned.
            PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
       
        /// <summary>
        /// Reads the commission row for the first tab's pair and the time row for Cbo_vehicle_2.
        /// For example, a row with dcTypeDefault 3 and dcPriceDefault 5000 checks rbnbyUser and
        /// rbnPrice and shows 5000 in the price box, while the percent box keeps its earlier text.
        /// Saving that screen sends type 3 with 5000 again.
        /// </summary>
        void RefreshData()
        {
            if (!bRefreshCombo)
                return;
            // Each vehicle and passenger pair has at most one row, and only row 0 is read.
            DataTable dt = ClsDriver.GetData((int)Cbo_vehicle.SelectedValue, (int)cbo_Passenger.SelectedValue);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The direct casts need each column to be non-null and of exactly int, decimal,
                // bool or string. A DBNull value would make the cast throw.
                dcid= (int)dt.Rows[0]["dcid"];
                int dcTypeDefault = (int)dt.Rows[0]["dcTypeDefault"];
                decimal dcPriceDefault = (decimal)dt.Rows[0]["dcPriceDefault"];
                decimal  dcMaxPercentUser= (decimal)dt.Rows[0]["dcMaxPercentUser"];
                bool bActivetimeExtraGift= (bool)dt.Rows[0]["bActivetimeExtraGift"];
                string vcStartTime = (string)dt.Rows[0]["vcStartTime"];
                string vcEndTime= (string)dt.Rows[0]["vcEndTime"];
                int dcTypetimeExtraGift= (int)dt.Rows[0]["dcTypetimeExtraGift"];
                decimal  dcPriceExtraGrift = (decimal)dt.Rows[0]["dcPriceExtraGrift"];

                // rbnbyUser is checked before the percent or price radio, so pnlUsers gets enabled
                // and the value box is usable.
                if (dcTypeDefault == 1)
                    rbnSysDefault.Checked = true;
                else if (dcTypeDefault == 2)
                {
                    rbnbyUser.Checked = true;
                    rbnPercent.Checked = true;
                    // Assigning Text raises txt_DefaultPercent_TextChanged, so a loaded percent
                    // goes through the same over-100 check as typed input.
                    txt_DefaultPercent.Text = dcPriceDefault.ToString();
                }
                else if (dcTypeDefault == 3)
                {
                    rbnbyUser.Checked = true;
                    rbnPrice.Checked = true;
                    txt_DefaultPrice.Text = dcPriceDefault.ToString();
                }
                // The maximum user percent and the extra-gift time window are shown for every
                // default type, including the system default.
                txt_MaxUserPercent.Text = dcMaxPercentUser.ToString();
                chk_ActiveTimeExtraGift.Checked = bActivetimeExtraGift;
                txt_vcStartTime.Text = vcStartTime;
                txt_vcEndTime.Text = vcEndTime;
                // Extra-gift type 1 is a percent. Any other value is treated as a price, the same
                // 1/2 split used when saving.
                if (dcTypetimeExtraGift == 1)
                {
                    rbn_PercentTimeExtaGift.Checked = true;
                    txt_PercentTimeExtaGift.Text = dcPriceExtraGrift.ToString();
                }
                else
                {
                    rbn_PriceTimeExtaGift.Checked = true;
                    txt_PriceTimeExtaGift.Text = dcPriceExtraGrift.ToString();
                }
            }
            else
            {
                // With no row for this pair, the next save sends -1. The controls keep whatever
                // the previous pair showed.
                dcid = -1;
             
                }
            // If no time row exists for the vehicle, both logout boxes keep their current values.
            DataTable dt1 = ClsDriver.GetData_TimeSetting((int)Cbo_vehicle_2.SelectedValue);
            if (dt1 != null && dt1.Rows.Count > 0)
            {
            
                // Value is set from the column's string form, the same property btnSave_Click
                // later parses with int.Parse.
                txt_MaxAutoTimelogout.Value = dt1.Rows[0]["dcMaxAutoTimelogout"].ToString();
                txt_MaxWaitTimeForLogout.Value = dt1.Rows[0]["dcMaxWaitTimeForLogout"].ToString();
            }
        }

        /// <summary>
        /// Wired to both cbo_Passenger and Cbo_vehicle. RefreshData also re-reads the time tab's
        /// row, so unsaved logout edits there are replaced whenever a stored row exists for
        /// Cbo_vehicle_2.
        /// </summary>
        private void Cbo_vehicle_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Reads the logout times of the vehicle now chosen on the time tab, so that save writes its
        /// own times and not the previous vehicle's. The first tab keeps what the user entered.
        /// </summary>
        private void Cbo_vehicle_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same guard as RefreshData, because filling Cbo_vehicle_2 raises this event
            // before the combos are ready.
            if (!bRefreshCombo)
                return;
            DataTable dt1 = ClsDriver.GetData_TimeSetting((int)Cbo_vehicle_2.SelectedValue);
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                txt_MaxAutoTimelogout.Value = dt1.Rows[0]["dcMaxAutoTimelogout"].ToString();
                txt_MaxWaitTimeForLogout.Value = dt1.Rows[0]["dcMaxWaitTimeForLogout"].ToString();
            }
        }

        /// <summary>
        /// Shared by the three percent boxes. A value above 100 is reset to 0. For example, 150
        /// becomes 0, while 100 is kept.
        /// </summary>
        private void txt_DefaultPercent_TextChanged(object sender, EventArgs e)
        {
            if ((decimal.Parse((sender as ZARA.Controls.TextBoxMoney).Value)) >100)
            {
                (sender as ZARA.Controls.TextBoxMoney).Value = "0";
            }
        }

        /// <summary>
        /// pnlUsers contains rbnPercent, rbnPrice and both value boxes, so choosing the system
        /// default disables all four together. Their own Enabled flags stay as they were and come
        /// back when rbnbyUser is checked again.
        /// </summary>
        private void rbnbyUser_CheckedChanged(object sender, EventArgs e)
        {
            pnlUsers.Enabled = rbnbyUser.Checked;
        }

        /// <summary>
        /// Together with rbnPrice_CheckedChanged, this keeps only the box of the checked radio
        /// editable. The designer starts with percent checked and the price box disabled, which
        /// matches that rule.
        /// </summary>
        private void rbnPercent_CheckedChanged(object sender, EventArgs e)
        {
            txt_DefaultPercent.Enabled = rbnPercent.Checked;
        }

        private void rbnPrice_CheckedChanged(object sender, EventArgs e)
        {
            txt_DefaultPrice.Enabled = rbnPrice.Checked;
        }

        /// <summary>
        /// Paired with rbn_PriceTimeExtaGift_CheckedChanged in the same way. The designer starts
        /// with percent checked and the price box disabled.
        /// </summary>
        private void rbn_PercentTimeExtaGift_CheckedChanged(object sender, EventArgs e)
        {
            txt_PercentTimeExtaGift.Enabled = rbn_PercentTimeExtaGift.Checked;
        }

        private void rbn_PriceTimeExtaGift_CheckedChanged(object sender, EventArgs e)
        {
            txt_PriceTimeExtaGift.Enabled = rbn_PriceTimeExtaGift.Checked;
        }

        private void rbnDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both rbnDefault and rbnState2. The starter digit and the remove-first-digit
            // option apply only in default mode, and the explanation label is active only in the
            // second mode.
            txtStarterBarcode.Enabled = chk_removerBarcode.Enabled = rbnDefault.Checked;
            lblExplain.Enabled = rbnState2.Checked;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the two ButtonA controls created
        /// with it.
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
        /// Builds the four tab panels and wires their handlers. Several handlers are shared: both
        /// first-tab combos use Cbo_vehicle_SelectedIndexChanged, three percent boxes use
        /// txt_DefaultPercent_TextChanged, and rbnState2 and rbnDefault use
        /// rbnDefault_CheckedChanged. Defaults set here stay visible until stored data replaces
        /// them: the window 0900 to 1030, logout waits of 180 and 240 minutes, and percents of 20.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDirverSetting));
            chk_ActiveTimeExtraGift = new CheckBox();
            txt_vcStartTime = new MaskedTextBox();
            txt_vcEndTime = new MaskedTextBox();
            label1 = new Label();
            label2 = new Label();
            rbn_PercentTimeExtaGift = new RadioButton();
            rbn_PriceTimeExtaGift = new RadioButton();
            txt_PriceTimeExtaGift = new ZARA.Controls.TextBoxMoney();
            txt_PercentTimeExtaGift = new ZARA.Controls.TextBoxMoney();
            cbo_Passenger = new ComboBox();
            Cbo_vehicle = new ComboBox();
            label7 = new Label();
            label6 = new Label();
            label3 = new Label();
            txt_MaxUserPercent = new ZARA.Controls.TextBoxMoney();
            label4 = new Label();
            txt_DefaultPercent = new ZARA.Controls.TextBoxMoney();
            txt_DefaultPrice = new ZARA.Controls.TextBoxMoney();
            rbnPrice = new RadioButton();
            rbnPercent = new RadioButton();
            rbnSysDefault = new RadioButton();
            btnSave = new BraroRio.Controls.ButtonA(components);
            btnClose = new BraroRio.Controls.ButtonA(components);
            rbnbyUser = new RadioButton();
            pnlUsers = new Panel();
            panel2 = new Panel();
            superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            lblExplain = new Label();
            rbnState2 = new RadioButton();
            rbnDefault = new RadioButton();
            chk_removerBarcode = new CheckBox();
            txtStarterBarcode = new NumericUpDown();
            other = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            Cbo_vehicle_2 = new ComboBox();
            label8 = new Label();
            label9 = new Label();
            label5 = new Label();
            txt_MaxAutoTimelogout = new ZARA.Controls.TextBoxMoney();
            txt_MaxWaitTimeForLogout = new ZARA.Controls.TextBoxMoney();
            superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            rbnUsuallCode = new RadioButton();
            rbnSpecialCode = new RadioButton();
            pnlUsers.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)superTabControl1).BeginInit();
            superTabControl1.SuspendLayout();
            superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtStarterBarcode).BeginInit();
            superTabControlPanel1.SuspendLayout();
            superTabControlPanel2.SuspendLayout();
            superTabControlPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // lbFormText
            // 
            lbFormText.Margin = new Padding(5, 0, 5, 0);
            lbFormText.Size = new Size(618, 27);
            lbFormText.Text = "تنظیمات سیستم رانندگان";
            // 
            // chk_ActiveTimeExtraGift
            // 
            chk_ActiveTimeExtraGift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chk_ActiveTimeExtraGift.AutoSize = true;
            chk_ActiveTimeExtraGift.BackColor = Color.Transparent;
            chk_ActiveTimeExtraGift.Location = new Point(225, 253);
            chk_ActiveTimeExtraGift.Margin = new Padding(3, 4, 3, 4);
            chk_ActiveTimeExtraGift.Name = "chk_ActiveTimeExtraGift";
            chk_ActiveTimeExtraGift.RightToLeft = RightToLeft.Yes;
            chk_ActiveTimeExtraGift.Size = new Size(375, 22);
            chk_ActiveTimeExtraGift.TabIndex = 1;
            chk_ActiveTimeExtraGift.Text = "فعال بودن پورسانت اضافه در صورت ورود در ساعت خاص";
            chk_ActiveTimeExtraGift.UseVisualStyleBackColor = false;
            // 
            // txt_vcStartTime
            // 
            txt_vcStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_vcStartTime.Location = new Point(521, 285);
            txt_vcStartTime.Margin = new Padding(3, 4, 3, 4);
            txt_vcStartTime.Mask = "00:00";
            txt_vcStartTime.Name = "txt_vcStartTime";
            txt_vcStartTime.Size = new Size(53, 26);
            txt_vcStartTime.TabIndex = 2;
            txt_vcStartTime.Text = "0900";
            txt_vcStartTime.TextAlign = HorizontalAlignment.Center;
            txt_vcStartTime.ValidatingType = typeof(DateTime);
            // 
            // txt_vcEndTime
            // 
            txt_vcEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_vcEndTime.Location = new Point(432, 285);
            txt_vcEndTime.Margin = new Padding(3, 4, 3, 4);
            txt_vcEndTime.Mask = "00:00";
            txt_vcEndTime.Name = "txt_vcEndTime";
            txt_vcEndTime.Size = new Size(53, 26);
            txt_vcEndTime.TabIndex = 2;
            txt_vcEndTime.Text = "1030";
            txt_vcEndTime.TextAlign = HorizontalAlignment.Center;
            txt_vcEndTime.ValidatingType = typeof(DateTime);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(584, 291);
            label1.Name = "label1";
            label1.Size = new Size(17, 18);
            label1.TabIndex = 3;
            label1.Text = "از";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(498, 291);
            label2.Name = "label2";
            label2.Size = new Size(16, 18);
            label2.TabIndex = 3;
            label2.Text = "تا";
            // 
            // rbn_PercentTimeExtaGift
            // 
            rbn_PercentTimeExtaGift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbn_PercentTimeExtaGift.AutoSize = true;
            rbn_PercentTimeExtaGift.BackColor = Color.Transparent;
            rbn_PercentTimeExtaGift.Checked = true;
            rbn_PercentTimeExtaGift.Location = new Point(345, 288);
            rbn_PercentTimeExtaGift.Margin = new Padding(3, 4, 3, 4);
            rbn_PercentTimeExtaGift.Name = "rbn_PercentTimeExtaGift";
            rbn_PercentTimeExtaGift.Size = new Size(61, 22);
            rbn_PercentTimeExtaGift.TabIndex = 166;
            rbn_PercentTimeExtaGift.TabStop = true;
            rbn_PercentTimeExtaGift.Text = "درصد";
            rbn_PercentTimeExtaGift.UseVisualStyleBackColor = false;
            rbn_PercentTimeExtaGift.CheckedChanged += new EventHandler(rbn_PercentTimeExtaGift_CheckedChanged);
            // 
            // rbn_PriceTimeExtaGift
            // 
            rbn_PriceTimeExtaGift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbn_PriceTimeExtaGift.AutoSize = true;
            rbn_PriceTimeExtaGift.BackColor = Color.Transparent;
            rbn_PriceTimeExtaGift.Location = new Point(189, 288);
            rbn_PriceTimeExtaGift.Margin = new Padding(3, 4, 3, 4);
            rbn_PriceTimeExtaGift.Name = "rbn_PriceTimeExtaGift";
            rbn_PriceTimeExtaGift.Size = new Size(56, 22);
            rbn_PriceTimeExtaGift.TabIndex = 167;
            rbn_PriceTimeExtaGift.Text = "مبلغ";
            rbn_PriceTimeExtaGift.UseVisualStyleBackColor = false;
            rbn_PriceTimeExtaGift.CheckedChanged += new EventHandler(rbn_PriceTimeExtaGift_CheckedChanged);
            // 
            // txt_PriceTimeExtaGift
            // 
            txt_PriceTimeExtaGift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_PriceTimeExtaGift.BackColor = Color.White;
            txt_PriceTimeExtaGift.Comma = true;
            txt_PriceTimeExtaGift.Dot = false;
            txt_PriceTimeExtaGift.Enabled = false;
            txt_PriceTimeExtaGift.Font = new Font("Tahoma", 10F);
            txt_PriceTimeExtaGift.ForeColor = SystemColors.ControlText;
            txt_PriceTimeExtaGift.Location = new Point(24, 284);
            txt_PriceTimeExtaGift.Margin = new Padding(3, 4, 3, 4);
            txt_PriceTimeExtaGift.MaxLength = 11;
            txt_PriceTimeExtaGift.Name = "txt_PriceTimeExtaGift";
            txt_PriceTimeExtaGift.Sign = ZARA.CLS_Constance.Currency.None;
            txt_PriceTimeExtaGift.Size = new Size(148, 28);
            txt_PriceTimeExtaGift.TabIndex = 164;
            txt_PriceTimeExtaGift.Text = "0";
            txt_PriceTimeExtaGift.TextAlign = HorizontalAlignment.Center;
            txt_PriceTimeExtaGift.Value = "0";
            // 
            // txt_PercentTimeExtaGift
            // 
            txt_PercentTimeExtaGift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_PercentTimeExtaGift.BackColor = Color.White;
            txt_PercentTimeExtaGift.Comma = true;
            txt_PercentTimeExtaGift.Font = new Font("Tahoma", 10F);
            txt_PercentTimeExtaGift.ForeColor = SystemColors.ControlText;
            txt_PercentTimeExtaGift.Location = new Point(262, 284);
            txt_PercentTimeExtaGift.Margin = new Padding(3, 4, 3, 4);
            txt_PercentTimeExtaGift.MaxLength = 5;
            txt_PercentTimeExtaGift.Name = "txt_PercentTimeExtaGift";
            txt_PercentTimeExtaGift.Sign = ZARA.CLS_Constance.Currency.None;
            txt_PercentTimeExtaGift.Size = new Size(71, 28);
            txt_PercentTimeExtaGift.TabIndex = 165;
            txt_PercentTimeExtaGift.Text = "20";
            txt_PercentTimeExtaGift.TextAlign = HorizontalAlignment.Center;
            txt_PercentTimeExtaGift.Value = "20";
            txt_PercentTimeExtaGift.TextChanged += new EventHandler(txt_DefaultPercent_TextChanged);
            // 
            // cbo_Passenger
            // 
            cbo_Passenger.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbo_Passenger.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_Passenger.FormattingEnabled = true;
            cbo_Passenger.Location = new Point(182, 41);
            cbo_Passenger.Margin = new Padding(3, 4, 3, 4);
            cbo_Passenger.Name = "cbo_Passenger";
            cbo_Passenger.Size = new Size(137, 26);
            cbo_Passenger.TabIndex = 170;
            cbo_Passenger.SelectedIndexChanged += new EventHandler(Cbo_vehicle_SelectedIndexChanged);
            // 
            // Cbo_vehicle
            // 
            Cbo_vehicle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Cbo_vehicle.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbo_vehicle.FormattingEnabled = true;
            Cbo_vehicle.Location = new Point(409, 41);
            Cbo_vehicle.Margin = new Padding(3, 4, 3, 4);
            Cbo_vehicle.Name = "Cbo_vehicle";
            Cbo_vehicle.Size = new Size(127, 26);
            Cbo_vehicle.TabIndex = 171;
            Cbo_vehicle.SelectedIndexChanged += new EventHandler(Cbo_vehicle_SelectedIndexChanged);
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(326, 45);
            label7.Name = "label7";
            label7.Size = new Size(73, 18);
            label7.TabIndex = 168;
            label7.Text = "نوع مسافر";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(545, 45);
            label6.Name = "label6";
            label6.Size = new Size(68, 18);
            label6.TabIndex = 169;
            label6.Text = "نوع خودرو";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(465, 102);
            label3.Name = "label3";
            label3.Size = new Size(152, 18);
            label3.TabIndex = 169;
            label3.Text = "درصد یا مبلغ پیش فرض";
            // 
            // txt_MaxUserPercent
            // 
            txt_MaxUserPercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_MaxUserPercent.BackColor = Color.White;
            txt_MaxUserPercent.Comma = true;
            txt_MaxUserPercent.Font = new Font("Tahoma", 10F);
            txt_MaxUserPercent.ForeColor = SystemColors.ControlText;
            txt_MaxUserPercent.Location = new Point(266, 197);
            txt_MaxUserPercent.Margin = new Padding(3, 4, 3, 4);
            txt_MaxUserPercent.MaxLength = 5;
            txt_MaxUserPercent.Name = "txt_MaxUserPercent";
            txt_MaxUserPercent.Sign = ZARA.CLS_Constance.Currency.None;
            txt_MaxUserPercent.Size = new Size(71, 28);
            txt_MaxUserPercent.TabIndex = 165;
            txt_MaxUserPercent.Text = "20";
            txt_MaxUserPercent.TextAlign = HorizontalAlignment.Center;
            txt_MaxUserPercent.Value = "20";
            txt_MaxUserPercent.TextChanged += new EventHandler(txt_DefaultPercent_TextChanged);
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(352, 202);
            label4.Name = "label4";
            label4.Size = new Size(267, 18);
            label4.TabIndex = 169;
            label4.Text = "حداکثر درصد وارد شده دستی توسط کاربر";
            // 
            // txt_DefaultPercent
            // 
            txt_DefaultPercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_DefaultPercent.BackColor = Color.White;
            txt_DefaultPercent.Comma = true;
            txt_DefaultPercent.Font = new Font("Tahoma", 10F);
            txt_DefaultPercent.ForeColor = SystemColors.ControlText;
            txt_DefaultPercent.Location = new Point(247, 5);
            txt_DefaultPercent.Margin = new Padding(3, 4, 3, 4);
            txt_DefaultPercent.MaxLength = 5;
            txt_DefaultPercent.Name = "txt_DefaultPercent";
            txt_DefaultPercent.Sign = ZARA.CLS_Constance.Currency.None;
            txt_DefaultPercent.Size = new Size(71, 28);
            txt_DefaultPercent.TabIndex = 165;
            txt_DefaultPercent.Text = "0";
            txt_DefaultPercent.TextAlign = HorizontalAlignment.Center;
            txt_DefaultPercent.Value = "0";
            txt_DefaultPercent.TextChanged += new EventHandler(txt_DefaultPercent_TextChanged);
            // 
            // txt_DefaultPrice
            // 
            txt_DefaultPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_DefaultPrice.BackColor = Color.White;
            txt_DefaultPrice.Comma = true;
            txt_DefaultPrice.Dot = false;
            txt_DefaultPrice.Enabled = false;
            txt_DefaultPrice.Font = new Font("Tahoma", 10F);
            txt_DefaultPrice.ForeColor = SystemColors.ControlText;
            txt_DefaultPrice.Location = new Point(9, 5);
            txt_DefaultPrice.Margin = new Padding(3, 4, 3, 4);
            txt_DefaultPrice.MaxLength = 11;
            txt_DefaultPrice.Name = "txt_DefaultPrice";
            txt_DefaultPrice.Sign = ZARA.CLS_Constance.Currency.None;
            txt_DefaultPrice.Size = new Size(148, 28);
            txt_DefaultPrice.TabIndex = 164;
            txt_DefaultPrice.Text = "0";
            txt_DefaultPrice.TextAlign = HorizontalAlignment.Center;
            txt_DefaultPrice.Value = "0";
            // 
            // rbnPrice
            // 
            rbnPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbnPrice.AutoSize = true;
            rbnPrice.BackColor = Color.Transparent;
            rbnPrice.Location = new Point(174, 9);
            rbnPrice.Margin = new Padding(3, 4, 3, 4);
            rbnPrice.Name = "rbnPrice";
            rbnPrice.Size = new Size(56, 22);
            rbnPrice.TabIndex = 167;
            rbnPrice.Text = "مبلغ";
            rbnPrice.UseVisualStyleBackColor = false;
            rbnPrice.CheckedChanged += new EventHandler(rbnPrice_CheckedChanged);
            // 
            // rbnPercent
            // 
            rbnPercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbnPercent.AutoSize = true;
            rbnPercent.BackColor = Color.Transparent;
            rbnPercent.Checked = true;
            rbnPercent.Location = new Point(323, 9);
            rbnPercent.Margin = new Padding(3, 4, 3, 4);
            rbnPercent.Name = "rbnPercent";
            rbnPercent.Size = new Size(61, 22);
            rbnPercent.TabIndex = 166;
            rbnPercent.TabStop = true;
            rbnPercent.Text = "درصد";
            rbnPercent.UseVisualStyleBackColor = false;
            rbnPercent.CheckedChanged += new EventHandler(rbnPercent_CheckedChanged);
            // 
            // rbnSysDefault
            // 
            rbnSysDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbnSysDefault.AutoSize = true;
            rbnSysDefault.BackColor = Color.Transparent;
            rbnSysDefault.Checked = true;
            rbnSysDefault.Location = new Point(105, 10);
            rbnSysDefault.Margin = new Padding(3, 4, 3, 4);
            rbnSysDefault.Name = "rbnSysDefault";
            rbnSysDefault.Size = new Size(122, 22);
            rbnSysDefault.TabIndex = 166;
            rbnSysDefault.TabStop = true;
            rbnSysDefault.Text = "توسط سیستم";
            rbnSysDefault.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            btnSave.AccessibleRole = AccessibleRole.PushButton;
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSave.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnSave.HoverImage = ((Image)(resources.GetObject("btnSave.HoverImage")));
            btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            btnSave.Location = new Point(501, 435);
            btnSave.Margin = new Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.RightToLeft = RightToLeft.Yes;
            btnSave.Size = new Size(105, 46);
            btnSave.TabIndex = 257;
            btnSave.Text = "تایید";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnClose
            // 
            btnClose.AccessibleRole = AccessibleRole.PushButton;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnClose.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnClose.HoverImage = ((Image)(resources.GetObject("btnClose.HoverImage")));
            btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            btnClose.Kind = BraroRio.Controls.ButtonA.TypeButton.Close;
            btnClose.Location = new Point(13, 435);
            btnClose.Margin = new Padding(3, 4, 3, 4);
            btnClose.Name = "btnClose";
            btnClose.RightToLeft = RightToLeft.Yes;
            btnClose.Size = new Size(105, 46);
            btnClose.TabIndex = 257;
            btnClose.Text = "انصراف";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // rbnbyUser
            // 
            rbnbyUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbnbyUser.AutoSize = true;
            rbnbyUser.BackColor = Color.Transparent;
            rbnbyUser.Location = new Point(9, 10);
            rbnbyUser.Margin = new Padding(3, 4, 3, 4);
            rbnbyUser.Name = "rbnbyUser";
            rbnbyUser.Size = new Size(97, 22);
            rbnbyUser.TabIndex = 166;
            rbnbyUser.Text = "توسط کاربر";
            rbnbyUser.UseVisualStyleBackColor = false;
            rbnbyUser.CheckedChanged += new EventHandler(rbnbyUser_CheckedChanged);
            // 
            // pnlUsers
            // 
            pnlUsers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlUsers.BackColor = Color.Transparent;
            pnlUsers.Controls.Add(rbnPercent);
            pnlUsers.Controls.Add(rbnPrice);
            pnlUsers.Controls.Add(txt_DefaultPrice);
            pnlUsers.Controls.Add(txt_DefaultPercent);
            pnlUsers.Enabled = false;
            pnlUsers.Location = new Point(26, 139);
            pnlUsers.Margin = new Padding(3, 4, 3, 4);
            pnlUsers.Name = "pnlUsers";
            pnlUsers.Size = new Size(391, 40);
            pnlUsers.TabIndex = 258;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(rbnbyUser);
            panel2.Controls.Add(rbnSysDefault);
            panel2.Location = new Point(182, 89);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(235, 42);
            panel2.TabIndex = 259;
            // 
            // superTabControl1
            // 
            superTabControl1.ControlBox.CloseBox.Name = "";
            superTabControl1.ControlBox.MenuBox.Name = "";
            superTabControl1.ControlBox.Name = "";
            superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            superTabControl1.ControlBox.CloseBox,
            superTabControl1.ControlBox.MenuBox});
            superTabControl1.Controls.Add(superTabControlPanel4);
            superTabControl1.Controls.Add(superTabControlPanel3);
            superTabControl1.Controls.Add(superTabControlPanel1);
            superTabControl1.Controls.Add(superTabControlPanel2);
            superTabControl1.Location = new Point(0, 31);
            superTabControl1.Margin = new Padding(3, 4, 3, 4);
            superTabControl1.Name = "superTabControl1";
            superTabControl1.ReorderTabsEnabled = true;
            superTabControl1.SelectedTabFont = new Font("Tahoma", 9F, FontStyle.Bold);
            superTabControl1.SelectedTabIndex = 0;
            superTabControl1.Size = new Size(618, 395);
            superTabControl1.TabFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            superTabControl1.TabIndex = 262;
            superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            superTabItem1,
            superTabItem2,
            other,
            superTabItem3});
            superTabControl1.Text = "نوع کد پیش فرض";
            // 
            // superTabControlPanel3
            // 
            superTabControlPanel3.Controls.Add(lblExplain);
            superTabControlPanel3.Controls.Add(rbnState2);
            superTabControlPanel3.Controls.Add(rbnDefault);
            superTabControlPanel3.Controls.Add(chk_removerBarcode);
            superTabControlPanel3.Controls.Add(txtStarterBarcode);
            superTabControlPanel3.Dock = DockStyle.Fill;
            superTabControlPanel3.Location = new Point(0, 31);
            superTabControlPanel3.Name = "superTabControlPanel3";
            superTabControlPanel3.Size = new Size(618, 364);
            superTabControlPanel3.TabIndex = 2;
            superTabControlPanel3.TabItem = other;
            // 
            // lblExplain
            // 
            lblExplain.BackColor = Color.Transparent;
            lblExplain.Enabled = false;
            lblExplain.ForeColor = Color.Maroon;
            lblExplain.Location = new Point(29, 131);
            lblExplain.Name = "lblExplain";
            lblExplain.RightToLeft = RightToLeft.Yes;
            lblExplain.Size = new Size(582, 186);
            lblExplain.TabIndex = 4;
            lblExplain.Text = resources.GetString("lblExplain.Text");
            // 
            // rbnState2
            // 
            rbnState2.AutoSize = true;
            rbnState2.BackColor = Color.Transparent;
            rbnState2.Location = new Point(26, 93);
            rbnState2.Margin = new Padding(3, 4, 3, 4);
            rbnState2.Name = "rbnState2";
            rbnState2.Size = new Size(580, 22);
            rbnState2.TabIndex = 3;
            rbnState2.Text = "ثبت فاکتورهای فروش بر حسب بارکد خارجی ورودی از سیستم نمونه و سایر سیستم ها";
            rbnState2.UseVisualStyleBackColor = false;
            rbnState2.CheckedChanged += new EventHandler(rbnDefault_CheckedChanged);
            // 
            // rbnDefault
            // 
            rbnDefault.AutoSize = true;
            rbnDefault.BackColor = Color.Transparent;
            rbnDefault.Checked = true;
            rbnDefault.Location = new Point(313, 21);
            rbnDefault.Margin = new Padding(3, 4, 3, 4);
            rbnDefault.Name = "rbnDefault";
            rbnDefault.Size = new Size(295, 22);
            rbnDefault.TabIndex = 2;
            rbnDefault.TabStop = true;
            rbnDefault.Text = "ثبت فاکتور فروش بر حسب سیستم نمونه";
            rbnDefault.UseVisualStyleBackColor = false;
            rbnDefault.CheckedChanged += new EventHandler(rbnDefault_CheckedChanged);
            // 
            // chk_removerBarcode
            // 
            chk_removerBarcode.AutoSize = true;
            chk_removerBarcode.BackColor = Color.Transparent;
            chk_removerBarcode.Location = new Point(122, 50);
            chk_removerBarcode.Name = "chk_removerBarcode";
            chk_removerBarcode.Size = new Size(484, 22);
            chk_removerBarcode.TabIndex = 1;
            chk_removerBarcode.Text = "حذف اولین رقم بارکد و قبول بارکدی که شروع شونده آن عدد مقابل باشد؟";
            chk_removerBarcode.UseVisualStyleBackColor = false;
            // 
            // txtStarterBarcode
            // 
            txtStarterBarcode.Location = new Point(59, 45);
            txtStarterBarcode.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            txtStarterBarcode.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            txtStarterBarcode.Name = "txtStarterBarcode";
            txtStarterBarcode.Size = new Size(56, 26);
            txtStarterBarcode.TabIndex = 0;
            txtStarterBarcode.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // other
            // 
            other.AttachedControl = superTabControlPanel3;
            other.GlobalItem = false;
            other.Name = "other";
            other.Text = "سایر تنظیمات";
            // 
            // superTabControlPanel1
            // 
            superTabControlPanel1.Controls.Add(txt_MaxUserPercent);
            superTabControlPanel1.Controls.Add(panel2);
            superTabControlPanel1.Controls.Add(chk_ActiveTimeExtraGift);
            superTabControlPanel1.Controls.Add(pnlUsers);
            superTabControlPanel1.Controls.Add(txt_vcStartTime);
            superTabControlPanel1.Controls.Add(txt_vcEndTime);
            superTabControlPanel1.Controls.Add(cbo_Passenger);
            superTabControlPanel1.Controls.Add(label1);
            superTabControlPanel1.Controls.Add(Cbo_vehicle);
            superTabControlPanel1.Controls.Add(label7);
            superTabControlPanel1.Controls.Add(label2);
            superTabControlPanel1.Controls.Add(label3);
            superTabControlPanel1.Controls.Add(txt_PercentTimeExtaGift);
            superTabControlPanel1.Controls.Add(label6);
            superTabControlPanel1.Controls.Add(txt_PriceTimeExtaGift);
            superTabControlPanel1.Controls.Add(rbn_PriceTimeExtaGift);
            superTabControlPanel1.Controls.Add(rbn_PercentTimeExtaGift);
            superTabControlPanel1.Controls.Add(label4);
            superTabControlPanel1.Dock = DockStyle.Fill;
            superTabControlPanel1.Location = new Point(0, 31);
            superTabControlPanel1.Margin = new Padding(3, 4, 3, 4);
            superTabControlPanel1.Name = "superTabControlPanel1";
            superTabControlPanel1.Size = new Size(618, 364);
            superTabControlPanel1.TabIndex = 1;
            superTabControlPanel1.TabItem = superTabItem1;
            // 
            // superTabItem1
            // 
            superTabItem1.AttachedControl = superTabControlPanel1;
            superTabItem1.GlobalItem = false;
            superTabItem1.Name = "superTabItem1";
            superTabItem1.Text = "تنظیمات اولیه";
            // 
            // superTabControlPanel2
            // 
            superTabControlPanel2.Controls.Add(Cbo_vehicle_2);
            superTabControlPanel2.Controls.Add(label8);
            superTabControlPanel2.Controls.Add(label9);
            superTabControlPanel2.Controls.Add(label5);
            superTabControlPanel2.Controls.Add(txt_MaxAutoTimelogout);
            superTabControlPanel2.Controls.Add(txt_MaxWaitTimeForLogout);
            superTabControlPanel2.Dock = DockStyle.Fill;
            superTabControlPanel2.Location = new Point(0, 31);
            superTabControlPanel2.Margin = new Padding(3, 4, 3, 4);
            superTabControlPanel2.Name = "superTabControlPanel2";
            superTabControlPanel2.Size = new Size(618, 364);
            superTabControlPanel2.TabIndex = 0;
            superTabControlPanel2.TabItem = superTabItem2;
            // 
            // Cbo_vehicle_2
            // 
            Cbo_vehicle_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Cbo_vehicle_2.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbo_vehicle_2.FormattingEnabled = true;
            Cbo_vehicle_2.Location = new Point(405, 19);
            Cbo_vehicle_2.Margin = new Padding(3, 4, 3, 4);
            Cbo_vehicle_2.Name = "Cbo_vehicle_2";
            Cbo_vehicle_2.Size = new Size(127, 26);
            Cbo_vehicle_2.TabIndex = 265;
            Cbo_vehicle_2.SelectedIndexChanged += new EventHandler(Cbo_vehicle_2_SelectedIndexChanged);
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(541, 23);
            label8.Name = "label8";
            label8.Size = new Size(68, 18);
            label8.TabIndex = 264;
            label8.Text = "نوع خودرو";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(304, 131);
            label9.Name = "label9";
            label9.Size = new Size(335, 18);
            label9.TabIndex = 263;
            label9.Text = "ثبت خروج خودکار نسبت به زمان ورود بر حسب دقیقه";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(342, 78);
            label5.Name = "label5";
            label5.Size = new Size(286, 18);
            label5.TabIndex = 263;
            label5.Text = "حداکثر زمان انتظار برای خروج بر حسب دقیقه";
            // 
            // txt_MaxAutoTimelogout
            // 
            txt_MaxAutoTimelogout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_MaxAutoTimelogout.BackColor = Color.White;
            txt_MaxAutoTimelogout.Comma = false;
            txt_MaxAutoTimelogout.Dot = false;
            txt_MaxAutoTimelogout.Font = new Font("Tahoma", 10F);
            txt_MaxAutoTimelogout.ForeColor = SystemColors.ControlText;
            txt_MaxAutoTimelogout.Location = new Point(217, 126);
            txt_MaxAutoTimelogout.Margin = new Padding(3, 4, 3, 4);
            txt_MaxAutoTimelogout.MaxLength = 9;
            txt_MaxAutoTimelogout.Name = "txt_MaxAutoTimelogout";
            txt_MaxAutoTimelogout.Sign = ZARA.CLS_Constance.Currency.None;
            txt_MaxAutoTimelogout.Size = new Size(67, 28);
            txt_MaxAutoTimelogout.TabIndex = 262;
            txt_MaxAutoTimelogout.Text = "240";
            txt_MaxAutoTimelogout.TextAlign = HorizontalAlignment.Center;
            txt_MaxAutoTimelogout.Value = "240";
            // 
            // txt_MaxWaitTimeForLogout
            // 
            txt_MaxWaitTimeForLogout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_MaxWaitTimeForLogout.BackColor = Color.White;
            txt_MaxWaitTimeForLogout.Comma = false;
            txt_MaxWaitTimeForLogout.Dot = false;
            txt_MaxWaitTimeForLogout.Font = new Font("Tahoma", 10F);
            txt_MaxWaitTimeForLogout.ForeColor = SystemColors.ControlText;
            txt_MaxWaitTimeForLogout.Location = new Point(217, 73);
            txt_MaxWaitTimeForLogout.Margin = new Padding(3, 4, 3, 4);
            txt_MaxWaitTimeForLogout.MaxLength = 9;
            txt_MaxWaitTimeForLogout.Name = "txt_MaxWaitTimeForLogout";
            txt_MaxWaitTimeForLogout.Sign = ZARA.CLS_Constance.Currency.None;
            txt_MaxWaitTimeForLogout.Size = new Size(67, 28);
            txt_MaxWaitTimeForLogout.TabIndex = 262;
            txt_MaxWaitTimeForLogout.Text = "180";
            txt_MaxWaitTimeForLogout.TextAlign = HorizontalAlignment.Center;
            txt_MaxWaitTimeForLogout.Value = "180";
            // 
            // superTabItem2
            // 
            superTabItem2.AttachedControl = superTabControlPanel2;
            superTabItem2.GlobalItem = false;
            superTabItem2.Name = "superTabItem2";
            superTabItem2.Text = "تنظیمات زمانی";
            // 
            // superTabItem3
            // 
            superTabItem3.AttachedControl = superTabControlPanel4;
            superTabItem3.GlobalItem = false;
            superTabItem3.Name = "superTabItem3";
            superTabItem3.Text = "نوع کد کارت راننده";
            // 
            // superTabControlPanel4
            // 
            superTabControlPanel4.Controls.Add(rbnSpecialCode);
            superTabControlPanel4.Controls.Add(rbnUsuallCode);
            superTabControlPanel4.Dock = DockStyle.Fill;
            superTabControlPanel4.Location = new Point(0, 31);
            superTabControlPanel4.Name = "superTabControlPanel4";
            superTabControlPanel4.Size = new Size(618, 364);
            superTabControlPanel4.TabIndex = 0;
            superTabControlPanel4.TabItem = superTabItem3;
            // 
            // rbnUsuallCode
            // 
            rbnUsuallCode.AutoSize = true;
            rbnUsuallCode.BackColor = Color.Transparent;
            rbnUsuallCode.Checked = true;
            rbnUsuallCode.Location = new Point(433, 32);
            rbnUsuallCode.Name = "rbnUsuallCode";
            rbnUsuallCode.Size = new Size(158, 22);
            rbnUsuallCode.TabIndex = 0;
            rbnUsuallCode.TabStop = true;
            rbnUsuallCode.Text = "بر اساس کد اشتراک";
            rbnUsuallCode.UseVisualStyleBackColor = false;
            // 
            // rbnSpecialCode
            // 
            rbnSpecialCode.AutoSize = true;
            rbnSpecialCode.BackColor = Color.Transparent;
            rbnSpecialCode.Location = new Point(280, 78);
            rbnSpecialCode.Name = "rbnSpecialCode";
            rbnSpecialCode.Size = new Size(311, 22);
            rbnSpecialCode.TabIndex = 0;
            rbnSpecialCode.Text = "بر اساس کارت های اختصاص یافته به رانندگان";
            rbnSpecialCode.UseVisualStyleBackColor = false;
            // 
            // frmDirverSetting
            // 
            AutoScaleDimensions = new SizeF(8F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(618, 494);
            Controls.Add(superTabControl1);
            Controls.Add(btnClose);
            Controls.Add(btnSave);
            Margin = new Padding(5, 5, 5, 5);
            Name = "frmDirverSetting";
            RightToLeft = RightToLeft.Yes;
            Text = "";
            Load += new EventHandler(frmDirverSetting_Load);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(superTabControl1, 0);
            Controls.SetChildIndex(lbFormText, 0);
            pnlUsers.ResumeLayout(false);
            pnlUsers.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)superTabControl1).EndInit();
            superTabControl1.ResumeLayout(false);
            superTabControlPanel3.ResumeLayout(false);
            superTabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtStarterBarcode).EndInit();
            superTabControlPanel1.ResumeLayout(false);
            superTabControlPanel1.PerformLayout();
            superTabControlPanel2.ResumeLayout(false);
            superTabControlPanel2.PerformLayout();
            superTabControlPanel4.ResumeLayout(false);
            superTabControlPanel4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
