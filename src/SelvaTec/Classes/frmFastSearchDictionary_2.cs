/*
 * Gives a type-ahead picker over one tblDictionary_2 domain. A letter or digit typed in a caller's
 * box makes ShowFrmFastSearchCode reuse or build the one static window, load the domain's rows
 * with ReadDomain, seed the search box with that key and place the window under the caller. Each
 * change of the search text reruns ApplyFilter on the table's DefaultView, which the list is bound
 * to. Enter or a double click runs SelectItem, which writes back to the caller's boxes and hides
 * the window. Every call replaces the caller, the dcid box and the table, so the latest caller
 * owns the window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;
using SelnoLix.Cls;

namespace SelvaTec.Classes
{
    /// <summary>
    /// Type-ahead over the entries of one tblDictionary_2 domain (stock explanations and the like):
    /// a key typed in a box opens the list under the box, seeded with that key; Enter or a double
    /// click writes the chosen entry's name into the box (and its dcid into txtDcid when given).
    /// One shared window serves every caller, as frm_Acc_Fast_SearchCode does.
    /// </summary>
    public class frmFastSearchDictionary_2 : Form
    {
        /// <summary>
        /// Built only when missing or disposed, so its fields always belong to the most recent
        /// ShowFrmFastSearchCode call.
        /// </summary>
        private static frmFastSearchDictionary_2 frmFastSearch;

        private Control _Sender;
        private TextBox _txtDcid;
        private DataTable dtMain;
        private TextBox txtSearch;
        private ListBox lstItems;

        private frmFastSearchDictionary_2()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            RightToLeft = RightToLeft.Yes;
            Size = new Size(300, 220);
            txtSearch = new TextBox { Name = "txtSearch", Dock = DockStyle.Top };
            txtSearch.TextChanged += (s, e) => ApplyFilter();
            txtSearch.KeyDown += Keys_KeyDown;
            lstItems = new ListBox { Name = "lstItems", Dock = DockStyle.Fill, DisplayMember = "vcName", ValueMember = "dcid" };
            lstItems.KeyDown += Keys_KeyDown;
            lstItems.DoubleClick += (s, e) => SelectItem();
            // The Fill list is added before the Top box so the box is docked first and the list
            // takes only the space left below it.
            Controls.Add(lstItems);
            Controls.Add(txtSearch);
            // Clicking anywhere else hides the borderless window instead of closing it, so the
            // next call can reuse it.
            Deactivate += (s, e) => Hide();
        }

        /// <param name="txtDcid">Receives the chosen entry's dcid; may be null.</param>
        /// <param name="bFlag">Passed by callers; nothing in the files shows what it changes, so it changes nothing here.</param>
        public static void ShowFrmFastSearchCode(Control control, ClsSyConstants.enuConstant dcidDomain, TextBox txtDcid, KeyPressEventArgs e, bool bFlag = false)
        {
            // Other keys, Backspace included, pass through to the caller's box untouched.
            if (!(char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar)))
                return;
            if (frmFastSearch == null || frmFastSearch.IsDisposed)
                frmFastSearch = new frmFastSearchDictionary_2();
            frmFastSearch._Sender = control;
            frmFastSearch._txtDcid = txtDcid;
            // The domain is read again each time the window opens, so the list shows the table's
            // current rows.
            frmFastSearch.dtMain = ReadDomain((int)dcidDomain);
            frmFastSearch.lstItems.DataSource = frmFastSearch.dtMain.DefaultView;
            // The pressed key becomes the search text and e.Handled is set below, so the character
            // lands here and not in the caller's box.
            frmFastSearch.txtSearch.Text = e.KeyChar.ToString();
            frmFastSearch.ApplyFilter();
            // Screen point of the caller's lower left corner, so the window opens just under it.
            Point p = control.PointToScreen(new Point(0, control.Height));
            frmFastSearch.Location = p;
            frmFastSearch.Show();
            frmFastSearch.txtSearch.Focus();
            frmFastSearch.txtSearch.Select(frmFastSearch.txtSearch.Text.Length, 0);
            e.Handled = true;
        }

        private static DataTable ReadDomain(int dcidDomain)
        {
            DataTable dt = new DataTable();
            try
            {
                using (connectin cn = new connectin())
                using (SqlCommand cmd = new SqlCommand("SELECT td.dcid, td.vcName FROM tblDictionary_2 td WHERE td.dcidDomain = @dcidDomain ORDER BY td.vcName", cn.returned()))
                {
                    cmd.Parameters.Add("@dcidDomain", SqlDbType.Int).Value = dcidDomain;
                    cn.open();
                    new SqlDataAdapter(cmd).Fill(dt);
                    cn.close();
                }
            }
            catch (Exception ex)
            {
                // On a failed read the error is shown and the table is still returned, possibly
                // empty.
                ZARA.Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Adds any missing column so the list's DisplayMember, ValueMember and the vcName
            // filter still find them after a failed read.
            if (!dt.Columns.Contains("dcid")) dt.Columns.Add("dcid", typeof(int));
            if (!dt.Columns.Contains("vcName")) dt.Columns.Add("vcName", typeof(string));
            return dt;
        }

        private void ApplyFilter()
        {
            if (dtMain == null)
                return;
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (char c in txtSearch.Text)
            {
                // Brackets, % and * are wrapped in brackets so LIKE matches them literally, and a
                // quote is doubled to stay inside the string literal; a%b gives vcName LIKE
                // '%a[%]b%'.
                if (c == '[' || c == ']' || c == '%' || c == '*') text.Append('[').Append(c).Append(']');
                else if (c == '\'') text.Append("''");
                else text.Append(c);
            }
            // An empty search text gives LIKE '%%', which shows every row.
            dtMain.DefaultView.RowFilter = "vcName LIKE '%" + text + "%'";
        }

        private void Keys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Hide();
            else if (e.KeyCode == Keys.Enter)
            {
                SelectItem();
                // Marks Enter as handled so the key goes no further.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down && sender == txtSearch && lstItems.Items.Count > 0)
                lstItems.Focus();
        }

        private void SelectItem()
        {
            // Does nothing when no item is selected, as when the filter leaves the list empty.
            DataRowView row = lstItems.SelectedItem as DataRowView;
            if (row == null)
                return;
            _Sender.Text = row["vcName"].ToString();
            if (_txtDcid != null)
                _txtDcid.Text = row["dcid"].ToString();
            Hide();
            _Sender.Focus();
        }
    }
}
