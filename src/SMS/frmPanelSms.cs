/*
 * Edits the SMS gateway settings, either for one branch row in tblConfigs or, for domain 0, in the
 * local registry, with two gateway modes chosen by radio buttons. The constructor stores the
 * domain, then loadData fills the first or second gateway panel depending on the row's dcF2 flag.
 * btnSave_Click validates only the checked mode and writes it back. For the first gateway,
 * credentials are encrypted with the same key used to read them. rbnsmsonline_CheckedChanged keeps
 * only the selected mode's panel enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Create_Properties;
using ZARA;
using ZARA.Controls;
using Message = ZARA.Message;

namespace SMS
{
    public partial class frmPanelSms : ZARAForm
    {
        private Button btnSave;
        private Button btnCancel;
        private TextBox txtvcUserName;
        private Label label1;
        private TextBox txtPass1;
        private Label label2;
        private TextBox txtPass2;
        private Label label3;
        private Label label4;
        private TextBoxMoney txtNumber;
        private Panel pnl1;
        private Panel pnl2;
        private TextBoxMoney txt_PGvcNumber;
        private Label label6;
        private TextBox txt_PGvcKey;
        private Label label5;
        private RadioButton rbnsmsonline;
        private RadioButton rbnParsGreen;
        private Button btn_PGGetCredit;
        private CheckBox chk_SyncClient;
        private CheckBox chkDeliveryState;
        private TextBoxMoney txtServiceNumber;
        private Label label7;
        /// <summary>
        /// This is the same key literal ClsSetting uses, so registry values written by either class
        /// decrypt in the other.
        /// </summary>
        string vcKeyData = "YOUR_ENCRYPTION_KEY";
        /// <summary>
        /// Always overwritten by the constructor argument. 0 selects the local registry (or, when
        /// its tblConfigs row selects the second gateway, that row); any other value selects that
        /// branch's row in tblConfigs.
        /// </summary>
        int domain = 58;

        public frmPanelSms(int Domain = 0)
        {
            InitializeComponent();
            // loadData reads domain, so the field must be set before the call below.
            domain = Domain;
            loadData();
        }

        private void loadData()
        {
            try
            {
                // Branch settings live in tblConfigs. Domain 0 uses the registry unless its row
                // selects the second gateway.
                DataTable dt = new select().selected_DataTable("Select * from [tblConfigs] where dcidDomain=" + domain, "");
                // For example, domain 0 with dcF2 = 1 takes the row path and loads the second
                // gateway. Domain 0 with dcF2 = 0, a null dcF2 or no row falls to the registry.
                // Any nonzero domain always takes the row path.
                if (domain != 0 || (dt != null && dt.Rows.Count == 1 && dt.Rows[0]["dcF2"] != DBNull.Value && (Int32)dt.Rows[0]["dcF2"] != 0))
                {
                    // With no row, or more than one row, nothing is loaded and the controls keep
                    // their designer defaults.
                    if (dt != null && dt.Rows.Count == 1)
                    {
                        // When dcF2 is null or 0, the row holds the first gateway's settings: vcT1
                        // to vcT4 are encrypted, while vcT5 and b1 are stored plain.
                        if (dt.Rows[0]["dcF2"] == DBNull.Value || (Int32)dt.Rows[0]["dcF2"] == 0)
                        {
                            rbnsmsonline.Checked = true;
                            txtvcUserName.Text = CryptorEngine.Decrypt(dt.Rows[0]["vcT1"].ToString(), true, vcKeyData);
                            txtPass1.Text = CryptorEngine.Decrypt(dt.Rows[0]["vcT2"].ToString(), true, vcKeyData);
                            txtPass2.Text = CryptorEngine.Decrypt(dt.Rows[0]["vcT3"].ToString(), true, vcKeyData);
                            txtNumber.Text = CryptorEngine.Decrypt(dt.Rows[0]["vcT4"].ToString(), true, vcKeyData);
                            txtServiceNumber.Text = dt.Rows[0]["vcT5"].ToString();
                            // A null b1 makes this cast throw, which the catch reports as missing
                            // settings. The fields filled before it keep their values.
                            chkDeliveryState.Checked = (bool)dt.Rows[0]["b1"];
                        }
                        else
                        {
                            // Checking this button unchecks rbnsmsonline, whose CheckedChanged
                            // handler then enables pnl2 and disables pnl1. vcT1 holds the key and
                            // vcT2 the number, both unencrypted.
                            rbnParsGreen.Checked = true;
                            txt_PGvcKey.Text = dt.Rows[0]["vcT1"].ToString();
                            txt_PGvcNumber.Text = dt.Rows[0]["vcT2"].ToString();
                            // b1 is read through its string form, so a null value becomes an empty
                            // string, fails to convert and lands in the catch.
                            chk_SyncClient.Checked = Convert.ToBoolean(dt.Rows[0]["b1"].ToString());
                        }
                    }
                }
                else
                {
                    Registry obj = new Registry();
                    txtvcUserName.Text = CryptorEngine.Decrypt((string)obj.Read("pnlSmsUserName"), true, vcKeyData);
                    txtPass1.Text = CryptorEngine.Decrypt((string)obj.Read("pnlSmsPass"), true, vcKeyData);
                    // The registry stores only one password, so the confirmation box is filled
                    // with the same text.
                    txtPass2.Text = txtPass1.Text;
                    txtNumber.Text = CryptorEngine.Decrypt((string)obj.Read("pnlSmsNumber"), true, vcKeyData);
                }
            }
            catch
            {
                // Any failure while reading or decrypting, including the casts above, ends here
                // and asks the user to enter the panel details.
                Message.ShowMessage("کاربر گرامی لطفا اطلاعات پنل اس ام اس را وارد نمایید.");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the checked mode is validated and saved; the other panel's fields are ignored.
            if (rbnsmsonline.Checked)
            {
                if (txtvcUserName.Text.Trim() == string.Empty)
                {
                    Message.ShowMessage("لطفا نام کاربری را وارد نمایید");
                    txtvcUserName.Focus();
                    return;
                }
                else if (txtPass1.Text.Trim() == string.Empty)
                {
                    Message.ShowMessage("رمز عبور را وارد نمایید");
                    txtPass1.Focus();
                    return;
                }
                else if (txtPass1.Text != txtPass2.Text)
                {
                    Message.ShowMessage("لطفا رمز عبور را مجددا وارد نمایید");
                    txtPass1.Focus();
                    return;
                }
                else if (txtNumber.Text.Trim() == string.Empty)
                {
                    Message.ShowMessage("شماره را وارد نمایید");
                    txtPass1.Focus();
                    return;
                }
                // For a branch, dcF2 is written as 0 so that loadData picks the first gateway next
                // time.
                if (domain != 0)
                {
                    string serviceNumber = txtServiceNumber.Text.Replace("'", "''");
                    // The batch updates the domain's row. If @@ROWCOUNT shows that no row matched,
                    // it inserts one, so the first save creates the row and later saves overwrite
                    // it. The number is encrypted from txtNumber.Value, not from its Text.
                    string str = "UPDATE  [dbo].[tblConfigs] SET  [vcT1] = N'" + CryptorEngine.Encrypt(txtvcUserName.Text, true, vcKeyData) + "', " +
                                                               "[vcT2] = N'" + CryptorEngine.Encrypt(txtPass1.Text, true, vcKeyData) + "', " +
                                                               "[vcT3] = N'" + CryptorEngine.Encrypt(txtPass2.Text, true, vcKeyData) + "', " +
                                                               "[vcT4] = N'" + CryptorEngine.Encrypt(txtNumber.Value.ToString(), true, vcKeyData) + "', dcF2=0 , vcT5='" + serviceNumber + "', b1='" + chkDeliveryState.Checked.ToString() + "'" +
                                       "WHERE   [dcidDomain] = " + domain +
                                       "\nIF @@ROWCOUNT = 0 INSERT INTO   [dbo].[tblConfigs] ([dcidDomain], [vcT1], [vcT2], [vcT3], [vcT4],[dcF2],[vcT5],[b1]) VALUES (" + domain + ", '" + CryptorEngine.Encrypt(txtvcUserName.Text, true, vcKeyData) + "', '" + CryptorEngine.Encrypt(txtPass1.Text, true, vcKeyData) + "', '" + CryptorEngine.Encrypt(txtPass2.Text, true, vcKeyData) + "', N'" + CryptorEngine.Encrypt(txtNumber.Value.ToString(), true, vcKeyData) + "',0,'" + serviceNumber + "','" + chkDeliveryState.Checked.ToString() + "')";

                    new IDU().Doing(str);
                }
                else
                {
                    // Only user name, password and number are written on this path; the service
                    // number and delivery check box are not saved for domain 0.
                    Registry obj = new Registry();
                    obj.Write("pnlSmsUserName", CryptorEngine.Encrypt(txtvcUserName.Text, true, vcKeyData));
                    obj.Write("pnlSmsPass", CryptorEngine.Encrypt(txtPass1.Text, true, vcKeyData));
                    obj.Write("pnlSmsNumber", CryptorEngine.Encrypt(txtNumber.Value.ToString(), true, vcKeyData));
                    // A domain-0 row saved for the second gateway would otherwise still select it.
                    new IDU().Doing("UPDATE [dbo].[tblConfigs] SET dcF2=0 WHERE [dcidDomain] = 0");
                }
            }
            else if(rbnParsGreen.Checked)
            {
                // TextBoxMoney starts with the text "0", so "0" counts as empty just like "".
                if (txt_PGvcNumber.Text == "0" || txt_PGvcNumber.Text == "")
                {
                    Message.ShowMessage("کاربر گرامی مقدار شماره خالی می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_PGvcNumber.Focus();
                    return;
                }
                if (txt_PGvcKey.Text == "")
                {
                    Message.ShowMessage("کاربر گرامی مقدار کلید خالی می‌باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The key and number are stored plain, with single quotes doubled for the SQL
                // literal. dcF2=1 marks the row as second gateway, and vcT3 and vcT4 are cleared.
                // For domain 0 this row then takes precedence over the registry in loadData.
                string pgKey = txt_PGvcKey.Text.Replace("'", "''");
                string pgNumber = txt_PGvcNumber.Text.Replace("'", "''");
                string str = "UPDATE  [dbo].[tblConfigs] SET  [vcT1] = N'" + pgKey + "', " +
                                                               "[vcT2] = N'" + pgNumber + "', " +
                                                               "[vcT3] = N'', " +
                                                               "[vcT4] = N'',dcF2=1,b1='"+ chk_SyncClient.Checked.ToString() + "' " +
                                       "WHERE   [dcidDomain] = " + domain +
                                       "\nIF @@ROWCOUNT = 0 INSERT INTO   [dbo].[tblConfigs] ([dcidDomain], [vcT1], [vcT2], [vcT3], [vcT4],[dcF2],b1) VALUES (" + domain + ", '" + pgKey + "', '" + pgNumber + "', '', '',1,'" + chk_SyncClient.Checked.ToString() + "')";

                new IDU().Doing(str);
            }
            // Every failed validation returns earlier, so this message and the close follow only a
            // completed write.
            Message.ShowMessage("اطلاعات ثبت شد");
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPanelSms_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the key currently typed, not the saved one. The balance replaces the button
        /// caption, formatted by N0 with group separators and no decimals, for example 12345 as
        /// "12,345" under an English culture.
        /// </summary>
        private void btn_PGGetCredit_Click(object sender, EventArgs e)
        {
            if (txt_PGvcKey.Text == "")
            {
                Message.ShowMessage("کاربر گرامی لطفا مقدار کلید را وارد نمایید.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
                btn_PGGetCredit.Text = ParsGreenSMS.GetCredit(txt_PGvcKey.Text).ToString("N0");
        }

        /// <summary>
        /// Attached only to rbnsmsonline. Because both radio buttons sit directly on the form, this
        /// button's CheckedChanged fires on every switch in either direction, which is enough to
        /// toggle both panels.
        /// </summary>
        private void rbnsmsonline_CheckedChanged(object sender, EventArgs e)
        {
            pnl1.Enabled = rbnsmsonline.Checked;
            pnl2.Enabled = rbnParsGreen.Checked;
        }
    }
}
