/*
 * Edits one print-configuration row per shop. Fields and Captions are parallel arrays: index i
 * pairs a column and property name with its label and txtFields[i], so the two arrays must keep
 * the same length and order. The constructor loads all config rows and the stock list filtered to
 * the shop domain. Choosing a shop looks up its config row by dcidSale and fills the boxes, or
 * clears them when it has none. Save copies the boxes into ClsConfigPrint properties by
 * reflection, writes it and reloads the config rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoLix.Cls;
using SelnoLix.Cls.ClsSetting;
using SelnoLix.Cls.Stock;
using ZARA;

namespace SelnoLix.Frm.Setting
{
    /// <summary>
    /// The print settings of each shop (tblConfigPrint through ClsConfigPrint): the lines a shop's
    /// printed receipt carries. Choosing a shop shows its row; Save writes it, a new row for a shop
    /// that has none.
    /// </summary>
    public class FrmConfigPrint : ZARAForm
    {
        /// <summary>
        /// Each name must be a string property of ClsConfigPrint and a column of the config table;
        /// otherwise GetProperty returns null and Save throws.
        /// </summary>
        private static readonly string[] Fields = { "vcName", "vcCode", "vcMobile", "vcPhone", "vcFax", "vcAddress", "vcClientVoice", "vcTelegram", "vcEmail", "vcWebSite", "vcFaceBook", "vcTabligh" };
        private static readonly string[] Captions = { "نام", "کد", "موبایل", "تلفن", "فکس", "آدرس", "صدای مشتری", "تلگرام", "ایمیل", "وب سایت", "فیسبوک", "تبلیغات" };
        private DataTable dtConfigs;
        private int dcidConfig = -1;
        private ComboBox cbo_Shop;
        private TextBox[] txtFields;
        private Button btnSave;
        private Button btnClose;

        public FrmConfigPrint()
        {
            InitializeComponent();
            dtConfigs = new ClsConfigPrint().Select_All("", "");
            DataTable dtShops = new ClsStock().Select_All();
            if (dtShops != null)
                dtShops.DefaultView.RowFilter = "dcidDomain = " + (int)ClsSyConstants.enuConstant.فروشگاه;
            cbo_Shop.DisplayMember = "vcName";
            cbo_Shop.ValueMember = "dcid";
            cbo_Shop.DataSource = dtShops?.DefaultView;
        }

        private void cbo_Shop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ids are compared as strings, so an int and a decimal column holding 4 still match.
            DataRow row = dtConfigs == null || cbo_Shop.SelectedValue == null ? null
                : dtConfigs.Rows.Cast<DataRow>().FirstOrDefault(r => r["dcidSale"].ToString() == cbo_Shop.SelectedValue.ToString());
            // -1 means the shop has no config row yet; Save sends this value as dcid.
            dcidConfig = row == null ? -1 : Convert.ToInt32(row["dcid"]);
            for (int i = 0; i < Fields.Length; i++)
                txtFields[i].Text = row == null ? "" : row[Fields[i]].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbo_Shop.SelectedValue == null)
                return;
            ClsConfigPrint cls = new ClsConfigPrint { dcid = dcidConfig, dcidSale = Convert.ToInt32(cbo_Shop.SelectedValue) };
            for (int i = 0; i < Fields.Length; i++)
                typeof(ClsConfigPrint).GetProperty(Fields[i]).SetValue(cls, txtFields[i].Text);
            // Keeps whatever Write returns as the id for the next Save while this shop stays
            // selected.
            dcidConfig = cls.Write();
            // Reloaded so that reselecting the shop finds the row just written.
            dtConfigs = new ClsConfigPrint().Select_All("", "");
            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            cbo_Shop = new ComboBox { Name = "cbo_Shop", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت" };
            btnClose = new Button { Name = "btnClose", Text = "خروج" };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes, AutoScroll = true };
            table.Controls.Add(new Label { Text = "فروشگاه", AutoSize = true }, 0, 0);
            table.Controls.Add(cbo_Shop, 1, 0);
            txtFields = new TextBox[Fields.Length];
            for (int i = 0; i < Fields.Length; i++)
            {
                txtFields[i] = new TextBox { Name = "txt_" + Fields[i], Width = 250 };
                table.Controls.Add(new Label { Text = Captions[i], AutoSize = true }, 0, i + 1);
                table.Controls.Add(txtFields[i], 1, i + 1);
            }
            table.Controls.Add(btnSave, 0, Fields.Length + 1);
            table.Controls.Add(btnClose, 1, Fields.Length + 1);
            cbo_Shop.SelectedIndexChanged += cbo_Shop_SelectedIndexChanged;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            lbFormText.Text = "تنظیمات پرینت";
            Controls.Add(table);
            table.BringToFront();
            ClientSize = new System.Drawing.Size(400, 480);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmConfigPrint";
            Text = "تنظیمات پرینت";
        }
    }
}
