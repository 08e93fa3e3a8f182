/*
 * Asks for a password: the confirm button compares the typed text with a fixed string, showing an
 * error and staying open on a mismatch or closing with DialogResult.Yes on a match.
 */
using System;
using System.Windows.Forms;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_AskPassword : ZARAForm
    {
        public bool bPassAccepted = false;
        public frm_Acc_AskPassword()
        {
            
            InitializeComponent();
        }

        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (txtPass.Text != "<SUPPORT_PASSWORD>")
            {
                ZARA.Message.ShowMessage("رمز وارد شده صحیح نیست");
                return;
               
            }
            else
            {
                // Yes is how a caller of ShowDialog learns the password matched.
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
                return;
            }

           
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog return Cancel.
            Close();
        }
    }
}
