/*
 * Dialog that collects a start date and a set of price-list ids. The constructor fills a checked
 * list from the price-list headers and ticks the one whose id equals dcidSalePriceHeader. If none
 * come back, it adds that id alone, ticked, labelled by its number. OK joins the ticked ids with
 * commas and refuses an empty selection. Only after that check does it copy the date and return
 * DialogResult.OK, so a caller reads dActiveDate and dcidSelectedSource after ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.SetPrice
{
    /// <summary>
    /// Asks the date from which imported prices are active and the price lists they go into
    /// (the given list ticked). OK returns dActiveDate and dcidSelectedSource, the ticked ids
    /// joined by commas.
    /// </summary>
    public class FrmActiveDate : ZARAForm
    {
        /// <summary>
        /// Keeps the time the form was created unless OK succeeds.
        /// </summary>
        public DateTime dActiveDate = DateTime.Now;
        public string dcidSelectedSource = "";
        private ZARA.Controls.DatePicker txt_dActiveDate;
        private CheckedListBox lstSource;
        private Button btnOk;
        private Button btnClose;

        /// <param name="bOnlyThisList">False at every caller.</param>
        /// <param name="bWithoutDate">False at every caller.</param>
        public FrmActiveDate(int dcidSalePriceHeader, string vcServerName, bool bOnlyThisList, bool bWithoutDate)
        {
            InitializeComponent();
            txt_dActiveDate.SelectedDateTime = DateTime.Now;
            DataTable dt = new ClsSaleKalaPriceHeader().Select_All("", vcServerName ?? "");
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    int dcid = Convert.ToInt32(r["dcid"]);
                    lstSource.Items.Add(new ListItem(dcid, r["vcName"].ToString()), dcid == dcidSalePriceHeader);
                }
            }
            // Fallback so the given list can still be chosen when the header query returns
            // nothing.
            if (lstSource.Items.Count == 0)
                lstSource.Items.Add(new ListItem(dcidSalePriceHeader, dcidSalePriceHeader.ToString()), true);
        }

        /// <summary>
        /// CheckedListBox shows ToString, so the name is displayed while dcid is kept for
        /// btnOk_Click.
        /// </summary>
        private class ListItem
        {
            public readonly int dcid;
            private readonly string vcName;
            public ListItem(int _dcid, string _vcName) { dcid = _dcid; vcName = _vcName; }
            public override string ToString() { return vcName; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reset first so a second click does not append to the previous result; ticking ids 3
            // and 7 yields "3,7".
            dcidSelectedSource = "";
            foreach (object item in lstSource.CheckedItems)
                dcidSelectedSource += (dcidSelectedSource == "" ? "" : ",") + ((ListItem)item).dcid;
            // With nothing ticked the dialog stays open with a warning and dActiveDate is left as
            // it was.
            if (dcidSelectedSource == "")
            {
                ZARA.Message.ShowMessage("لیست قیمت گذاری را انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dActiveDate = txt_dActiveDate.SelectedDateTime;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves both public fields untouched.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            txt_dActiveDate = new ZARA.Controls.DatePicker { Dock = DockStyle.Top };
            lstSource = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            btnOk = new Button { Text = "تایید", Name = "btnOk" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnOk, btnClose });
            btnOk.Click += btnOk_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(lstSource);
            Controls.Add(txt_dActiveDate);
            Controls.Add(bottom);
            lstSource.BringToFront();
            lbFormText.Text = Text = "تاریخ فعال شدن قیمت ها";
            ClientSize = new System.Drawing.Size(320, 300);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmActiveDate";
        }
    }
}
