/*
 * Lists the messages of one domain in a grid and edits one of them in two text boxes. The field
 * dcid ties the editors to a row. Selecting a grid row sets dcid and loads the row's text, while
 * New clears the boxes and sets dcid to -1. Save and Delete both act on the current dcid, then
 * call New and reload the grid, so after either one the form is ready for a fresh message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydeZo.Class;
using ZARA;

namespace CydeZo
{
    /// <summary>
    /// The message texts (tblMessages) of one use: pick a row to edit it, or start a new one; save
    /// or delete it.
    /// </summary>
    public class FrmMessages : ZARAForm
    {
        /// <summary>What the messages are for (tblMessages.dcidDomain; 0 general).</summary>
        public enum enu_DomainOfForms
        {
            عمومی = 0,
            هشدار = 1,
            موجودی_فروشگاه_آنلاین = 2,
            اطلاع_رسانی_به_اپراتور_جهت_ثبت_فروش_توسط_فروشگاه_آنلاین = 3
        }

        /// <summary>
        /// Fixed at construction; it filters the grid and is stamped into each saved message as
        /// dcidDomain.
        /// </summary>
        private readonly enu_DomainOfForms enuDomain;
        /// <summary>
        /// -1 means the editors hold a new message; otherwise it is the id of the row last
        /// selected.
        /// </summary>
        private int dcid = -1;
        internal DataGridView dgrMaster;
        internal TextBox txtHeader;
        internal TextBox txtText;
        internal Button btnNew, btnSave, btnDelete, btnClose;

        public FrmMessages(enu_DomainOfForms enu = enu_DomainOfForms.عمومی)
        {
            enuDomain = enu;
            InitializeComponent();
            RefreshGrid();
        }

        private void InitializeComponent()
        {
            dgrMaster = new DataGridView { Dock = DockStyle.Top, Height = 200, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            txtHeader = new TextBox { Top = 210, Left = 10, Width = 460 };
            txtText = new TextBox { Top = 240, Left = 10, Width = 460, Height = 90, Multiline = true };
            btnNew = new Button { Text = "جدید", Top = 340, Left = 10 };
            btnSave = new Button { Text = "ثبت", Top = 340, Left = 95 };
            btnDelete = new Button { Text = "حذف", Top = 340, Left = 180 };
            btnClose = new Button { Text = "خروج", Top = 340, Left = 265 };
            dgrMaster.SelectionChanged += dgrMaster_SelectionChanged;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(480, 375);
            RightToLeft = RightToLeft.Yes;
            Text = "متن پیام ها";
            Controls.AddRange(new Control[] { dgrMaster, txtHeader, txtText, btnNew, btnSave, btnDelete, btnClose });
        }

        private void RefreshGrid()
        {
            // A fresh query on each refresh. Rebinding can move the current row and raise
            // SelectionChanged, which then loads that row and its dcid into the editors.
            dgrMaster.DataSource = new ClsTblMessages().Select_All(enuDomain);
        }

        private void dgrMaster_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores the event when no row is current or the row is not bound to a DataRowView.
            if (dgrMaster.CurrentRow == null || !(dgrMaster.CurrentRow.DataBoundItem is DataRowView row))
                return;
            dcid = Convert.ToInt32(row["dcid"]);
            txtHeader.Text = row["vcHeader"].ToString();
            txtText.Text = row["vcText"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dcid = -1;
            txtHeader.Text = txtText.Text = "";
            txtHeader.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the text is required; an empty header is saved as is.
            if (txtText.Text.Trim() == "")
            {
                ZARA.Message.ShowMessage("لطفا متن پیام را وارد نمایید");
                txtText.Focus();
                return;
            }
            // Passes dcid as held, so after New it is -1.
            ClsTblMessages cls = new ClsTblMessages { dcid = dcid, vcHeader = txtHeader.Text, vcText = txtText.Text, dcidDomain = (int)enuDomain };
            if (cls.Write())
            {
                btnNew_Click(sender, e);
                RefreshGrid();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no stored message is selected, for example right after New or a
            // save.
            if (dcid < 0)
                return;
            if (ZARA.Message.ShowMessage("حذف شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The result of Delete is not checked; the form is cleared and reloaded either way.
            new ClsTblMessages().Delete(dcid);
            btnNew_Click(sender, e);
            RefreshGrid();
        }
    }
}
