using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelteZo.Interface;
using TelleRel.Utility;

namespace MelteZo
{
    /// <summary>
    /// Sign-in before the main window. The user name is looked up in tblUser (stored encrypted, as
    /// ClsScript seeds it) with its role from tblUserToRole; ClsUser.CheckPassWord checks the
    /// password. On success the user and role go to ClsSetUserAccess and the dialog returns OK.
    /// </summary>
    public class FrmLogin : Form
    {
        public TextBox txtUserName = new TextBox { Location = new Point(20, 20), Size = new Size(170, 22) };
        public TextBox txtPassWord = new TextBox { Location = new Point(20, 50), Size = new Size(170, 22), UseSystemPasswordChar = true };
        public Label lblMessage = new Label { Location = new Point(20, 80), Size = new Size(280, 20), ForeColor = Color.Red };
        public Button btnOk = new Button { Location = new Point(200, 110), Text = "ورود" };
        public Button btnCancel = new Button { Location = new Point(20, 110), Text = "انصراف", DialogResult = DialogResult.Cancel };

        public FrmLogin()
        {
            Text = "ورود به سیستم";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 150);
            Controls.AddRange(new Control[] { new Label { Location = new Point(200, 22), Text = "نام کاربری" }, txtUserName,
                new Label { Location = new Point(200, 52), Text = "رمز عبور" }, txtPassWord, lblMessage, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "" || txtPassWord.Text == "")
            {
                lblMessage.Text = "نام کاربری و رمز عبور را وارد کنید";
                return;
            }
            DataRow user = FindUser();
            if (user == null)
            {
                lblMessage.Text = "نام کاربری یا رمز عبور نادرست است";
                return;
            }
            ClsSetUserAccess._dcidUser = Convert.ToInt32(user["dcid"]);
            ClsSetUserAccess._dcidRole = Convert.ToInt32(user["dcidRole"]);
            // The signed-in user as the other parts read it: 019's and its callers' (011, 012 …) id and
            // name, each user's grid columns (001), and the attachment screens (014), with the users list
            // that they name users from.
            SelnoLix.Cls.ClsSyConstants.vcNameUser = user["vcName"].ToString();
            SelnoLix.Cls.ClsSyConstants.dcidUser = BraroRio.SelvivikGrid.ClsGridFunction.dcidUser = ClsSetUserAccess._dcidUser;
            clsConstant.dcidUser = ClsSetUserAccess._dcidUser;
            dboperation dboUsers = new dboperation();
            dboUsers.objcmd.CommandText = "SELECT dcid AS dcidUser, vcFName + ' ' + vcLName AS vcName FROM tblUser";
            clsConstant.dtUsers = dboUsers.filldata().Tables[0];
            // The accounting settings (012) that the screens read, loaded at the start.
            SelvaTec.Classes.cls_Acc_Configs.FillConfigs_Essential();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The row (dcid, dcidRole, vcName) of the user whose name and password were typed; null when
        /// tblUser holds no such user or the password does not match.
        /// </summary>
        protected virtual DataRow FindUser()
        {
            dboperation dbo = new dboperation();
            dbo.objcmd.CommandText = @"SELECT tu.dcid, tutr.dcidRole, tu.vcFName + ' ' + tu.vcLName AS vcName
FROM   tblUser tu
       INNER JOIN tblUserToRole tutr ON tutr.dcidUser = tu.dcid
WHERE  tu.vcUserName = @vcUserName AND ISNULL(tu.bDel, 0) = 0";
            dbo.objcmd.Parameters.AddWithValue("@vcUserName", ZARA.CryptorEngine.Encrypt(txtUserName.Text, true));
            DataTable dt = dbo.filldata().Tables[0];
            return dt.Rows.Count == 0 || !ClsUser.CheckPassWord(Convert.ToInt32(dt.Rows[0]["dcid"]), txtPassWord.Text, "") ? null : dt.Rows[0];
        }
    }
}
