/*
 * Builds a picker of four colored panels: when the form is shown, each panel is loaded from the
 * shared ClsCart instance with ids 1 to 4, which sets its label text, Tag and back color. Clicking
 * a panel or its label copies those three values into the public Selected fields and closes the
 * form, so the caller reads them after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;

namespace SelnoLix.Frm.FrmSale
{
    public partial class frmSel_catr : Form
    {
        public frmSel_catr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These fields keep their initial values if the form closes without any panel or label
        /// being clicked.
        /// </summary>
        public string SelectedName = string.Empty;
        public string SelectedTag = string.Empty ;
        public Color SelectedBackColor = Control.DefaultBackColor;
        /// <summary>
        /// One instance serves all four Fill calls; ResetProperties runs between them so values
        /// from one id do not carry into the next.
        /// </summary>
        SelnoLix.Cls.ClsSale.ClsCart cls = new Cls.ClsSale.ClsCart();





        /// <summary>
        /// The ids 1 to 4 are paired with cart1 to cart4, and the click handlers rely on that
        /// pairing.
        /// </summary>
        private void frmSel_catr_Shown(object sender, EventArgs e)
        {
            Fill(cart1, name1, 1);
            Fill(cart2, name2, 2);
            Fill(cart3, name3, 3);
            Fill(cart4, name4, 4);
        }
        /// <summary>
        /// vcImage is parsed as a signed ARGB integer, so "-16776961" (0xFF0000FF) gives opaque
        /// blue. If loading or parsing throws, the panel is disposed and removed from the form, and
        /// ResetProperties still runs.
        /// </summary>
        void Fill(Panel p, Label l, int dcid)
        {
            try
            {
                cls.Fill(dcid);
                l.Text = cls.vcName;
                p.Tag = cls.vcCode;
                p.BackColor = Color.FromArgb(int.Parse(cls.vcImage));
            }
            catch
            {
                p.Dispose();
            }
            cls.ResetProperties();
        }

        private void cart1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Label clicks need their own handlers because a click on the child label does not raise
        /// the panel's Click event.
        /// </summary>
        private void name1_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart1.Tag.ToString();
            this.SelectedName = name1.Text;
            this.SelectedBackColor = cart1.BackColor;
            this.Close();
        }

        private void cart2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void name2_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart2.Tag.ToString();
            this.SelectedName = name2.Text;
            this.SelectedBackColor = cart2.BackColor;
            this.Close();
        }

        private void cart3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void name3_Click(object sender, EventArgs e)
        {
            this.SelectedTag=cart3.Tag.ToString() ;
            this.SelectedName = name3.Text;
            this.SelectedBackColor = cart3.BackColor;
            this.Close();
        }

        private void cart4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void name4_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart4.Tag.ToString();
            this.SelectedName = name4.Text;
            this.SelectedBackColor = cart4.BackColor;
            this.Close();
        }

        /// <summary>
        /// Copies the same values as name1_Click, so a click anywhere on the first panel gives the
        /// same result.
        /// </summary>
        private void cart1_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart1.Tag.ToString();
            this.SelectedName = name1.Text ;
            this.SelectedBackColor = cart1.BackColor;
            this.Close();
        }

        private void cart3_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart3.Tag.ToString();
            this.SelectedName = name3.Text;
            this.SelectedBackColor = cart3.BackColor;
            this.Close();
        }

        private void cart2_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart2.Tag.ToString();
            this.SelectedName = name2.Text;
            this.SelectedBackColor = cart2.BackColor;
            this.Close();
        }

        private void cart4_Click(object sender, EventArgs e)
        {
            this.SelectedTag = cart4.Tag.ToString();
            this.SelectedName = name4.Text;
            this.SelectedBackColor = cart4.BackColor;
            this.Close();
        }

    }
}
