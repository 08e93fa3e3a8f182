/*
 * Adds one cheque row to a chosen cheque book. The constructor builds the controls and stores the
 * given book id. Once the form is shown, the book drop-down is loaded and that id is selected. The
 * save checks both inputs, then adds the row through an entity context and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZARA;

namespace ElvoZa.Frm
{
    /// <summary>
    /// Adds one blank cheque to a cheque book, as a new book's pages are added (tbl_Trs_Cheques,
    /// payment domain 403, not deleted).
    /// </summary>
    public class Frm_Trs_AddSingleCheque : ZARAForm
    {
        private int dcidChequeSet;
        private ComboBox cboChequeSet;
        private TextBox txtChequeNumber;
        private Button btnSave;

        public Frm_Trs_AddSingleCheque(int dcidChequeSet)
        {
            InitializeComponent();
            this.dcidChequeSet = dcidChequeSet;
        }

        private async void Frm_Trs_AddSingleCheque_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown, so the form is already on screen while the query runs; the
            // given id is passed to the loader and then selected.
            cboChequeSet.DataSource = await Cls.clsChequeSets.GetAllChequeSetsForCombo(0, true, dcidChequeSet);
            cboChequeSet.DisplayMember = "vcName";
            cboChequeSet.ValueMember = "dcid";
            cboChequeSet.SelectedValue = dcidChequeSet;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long dcChequeNumber;
            // SelectedValue is a boxed int only when a bound book is chosen; a number such as
            // "12a" or an empty box fails TryParse, so the message shows and nothing is saved.
            if (!(cboChequeSet.SelectedValue is int) || (int)cboChequeSet.SelectedValue <= 0 || !long.TryParse(txtChequeNumber.Text, out dcChequeNumber))
            {
                ZARA.Message.ShowMessage("دسته چک و شماره چک را وارد نمایید");
                return;
            }
            using (MatEntities db = new MatEntities())
            {
                // The row is tied to the payment operation type and the current user, stamped with
                // local time, and bDel 0.
                db.tbl_Trs_Cheques.Add(new tbl_Trs_Cheques
                {
                    dcidDomainType = Cls.clsSyConstants.OprationTypes.عملیات_پرداخت.GetHashCode(),
                    dcidChequeSet = (int)cboChequeSet.SelectedValue,
                    dcChequeNumber = dcChequeNumber,
                    dcidUser = SelnoLix.Cls.ClsSyConstants.dcidUser,
                    dDate = DateTime.Now,
                    bDel = 0
                });
                db.SaveChanges();
            }
            Close();
        }

        private void InitializeComponent()
        {
            cboChequeSet = new ComboBox { Name = "cboChequeSet", Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            txtChequeNumber = new TextBox { Name = "txtChequeNumber", Width = 220 };
            btnSave = new Button { Name = "btnSave", Text = "ثبت", AutoSize = true };
            TableLayoutPanel pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, RightToLeft = RightToLeft.Yes };
            pnl.Controls.Add(new Label { Text = "دسته چک:", AutoSize = true }, 0, 0);
            pnl.Controls.Add(cboChequeSet, 1, 0);
            pnl.Controls.Add(new Label { Text = "شماره چک:", AutoSize = true }, 0, 1);
            pnl.Controls.Add(txtChequeNumber, 1, 1);
            pnl.Controls.Add(btnSave, 1, 2);
            lbFormText.Text = "افزودن چک";
            ClientSize = new Size(360, 140);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pnl);
            Controls.SetChildIndex(lbFormText, Controls.Count - 1);
            btnSave.Click += btnSave_Click;
            Shown += Frm_Trs_AddSingleCheque_Shown;
        }
    }
}
