/*
 * Lets the user tick which customer groups are tied to one price list. The constructor loads every
 * group and the linked ones, and builds a string such as ",2,5," from the linked ids. It ticks a
 * group when ",id," occurs in that string; the wrapping commas stop 2 from matching 12. Save joins
 * the ticked ids as "2,5" and passes them to SaveCustomerGroups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;
using static SelnoLix.Cls.ClsSale;

namespace SelnoLix.Frm.SetPrice
{
    /// <summary>
    /// The customer groups whose invoices are priced by one price list; with a dcid of -1 (from
    /// the station settings) the groups are only shown. Save stores the ticked groups.
    /// </summary>
    public class FrmRelationSalePriceToCustomerGroup : ZARAForm
    {
        private readonly int dcidHeader;
        private CheckedListBox lstGroups;
        private Button btnSave;
        private Button btnClose;

        public FrmRelationSalePriceToCustomerGroup(int _dcidHeader)
        {
            dcidHeader = _dcidHeader;
            InitializeComponent();
            DataTable dtGroups = new Sale_FramWork2.Class.ClsGroup().Select_All();
            DataTable dtLinked = ClsSaleKalaPriceHeader.GetCustomerGroups(dcidHeader);
            string vcLinked = ",";
            if (dtLinked != null)
                foreach (DataRow r in dtLinked.Rows)
                    vcLinked += r["dcidGroup"] + ",";
            if (dtGroups != null)
                foreach (DataRow r in dtGroups.Rows)
                    lstGroups.Items.Add(new GroupItem(Convert.ToInt32(r["dcid"]), r["vcName"].ToString()), vcLinked.Contains("," + r["dcid"] + ","));
            // With a header id of 0 or below, such as -1, ticks can still change but cannot be
            // saved.
            btnSave.Enabled = dcidHeader > 0;
        }

        /// <summary>
        /// Displays the group name through ToString while holding its id for saving.
        /// </summary>
        private class GroupItem
        {
            public readonly int dcid;
            private readonly string vcName;
            public GroupItem(int _dcid, string _vcName) { dcid = _dcid; vcName = _vcName; }
            public override string ToString() { return vcName; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string vcIds = "";
            foreach (object item in lstGroups.CheckedItems)
                vcIds += (vcIds == "" ? "" : ",") + ((GroupItem)item).dcid;
            // When SaveCustomerGroups returns false the dialog stays open with the ticks intact.
            if (ClsSaleKalaPriceHeader.SaveCustomerGroups(dcidHeader, vcIds))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lstGroups = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            btnSave = new Button { Text = "ثبت", Name = "btnSave" };
            btnClose = new Button { Text = "خروج", Name = "btnClose" };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            bottom.Controls.AddRange(new Control[] { btnSave, btnClose });
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.Add(lstGroups);
            Controls.Add(bottom);
            lstGroups.BringToFront();
            lbFormText.Text = Text = "ارتباط قیمت گذاری با گروه مشتریان";
            ClientSize = new System.Drawing.Size(320, 360);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmRelationSalePriceToCustomerGroup";
        }
    }
}
