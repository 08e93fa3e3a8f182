/*
 * Copies the prices of a source price list into a destination list after two checks. Both combos
 * list all price-list headers. Transfer does nothing until both lists are chosen, refuses equal
 * ids and asks for confirmation. It then calls TransferPriceList and reports the count that call
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.SetPrice
{
    /// <summary>Copies the prices of one price list into another.</summary>
    public class FrmTransferPriceList : ZARAForm
    {
        private ComboBox cbo_Source;
        private ComboBox cbo_Destination;
        private Button btnTransfer;
        private Button btnClose;

        public FrmTransferPriceList()
        {
            InitializeComponent();
            DataTable dt = new ClsSaleKalaPriceHeader().Select_All("", "");
            foreach (ComboBox cbo in new[] { cbo_Source, cbo_Destination })
            {
                cbo.DisplayMember = "vcName";
                cbo.ValueMember = "dcid";
                // Each combo gets its own copy of the table, because combos bound to the same
                // DataTable share one selection position and would move together.
                cbo.DataSource = dt == null ? null : dt.Copy();
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // Nothing happens when either combo has no selection.
            if (cbo_Source.SelectedValue == null || cbo_Destination.SelectedValue == null)
                return;
            int dcidSource = Convert.ToInt32(cbo_Source.SelectedValue), dcidDestination = Convert.ToInt32(cbo_Destination.SelectedValue);
            if (dcidSource == dcidDestination)
            {
                ZARA.Message.ShowMessage("لیست مبدا و مقصد یکی است", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any answer other than Yes cancels without changes.
            if (ZARA.Message.ShowMessage("قیمت های لیست مقصد با قیمت های لیست مبدا جایگزین شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            int nCount = ClsSaleKalaPriceBody.TransferPriceList(dcidSource, dcidDestination);
            ZARA.Message.ShowMessage("تعداد " + nCount + " قیمت منتقل شد");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            cbo_Source = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cbo_Destination = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            btnTransfer = new Button { Text = "انتقال", Name = "btnTransfer" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            table.Controls.Add(new Label { Text = "لیست مبدا", AutoSize = true }, 0, 0);
            table.Controls.Add(cbo_Source, 1, 0);
            table.Controls.Add(new Label { Text = "لیست مقصد", AutoSize = true }, 0, 1);
            table.Controls.Add(cbo_Destination, 1, 1);
            table.Controls.Add(btnTransfer, 0, 2);
            table.Controls.Add(btnClose, 1, 2);
            btnTransfer.Click += btnTransfer_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(table);
            table.BringToFront();
            lbFormText.Text = Text = "انتقال لیست قیمت";
            ClientSize = new System.Drawing.Size(340, 200);
            RightToLeft = RightToLeft.Yes;
            Name = "FrmTransferPriceList";
        }
    }
}
