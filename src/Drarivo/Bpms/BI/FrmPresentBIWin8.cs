using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Drarivo.Bpms.BI
{
    /// <summary>
    /// Shows the designed dashboards as tiles, each with the thumbnail its last showing saved
    /// (BI.LoadQvFile); activating a tile shows that dashboard in a BI control, with the design
    /// tools for an admin.
    /// </summary>
    public class FrmPresentBIWin8 : Form
    {
        private readonly ClsDashboard cls = new ClsDashboard();
        private readonly ListView lstDashboards = new ListView();
        private readonly Panel pnlDashboard = new Panel();
        private BI bi;

        public FrmPresentBIWin8()
        {
            Text = "نمایش داشبورد";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ClientSize = new Size(1000, 600);

            lstDashboards.Dock = DockStyle.Right;
            lstDashboards.Width = 360;
            lstDashboards.View = View.LargeIcon;
            lstDashboards.MultiSelect = false;
            lstDashboards.LargeImageList = new ImageList { ImageSize = new Size(160, 120), ColorDepth = ColorDepth.Depth24Bit };
            lstDashboards.ItemActivate += lstDashboards_ItemActivate;
            pnlDashboard.Dock = DockStyle.Fill;
            Controls.Add(pnlDashboard);
            Controls.Add(lstDashboards);
            Load += FrmPresentBIWin8_Load;
        }

        /// <summary>True when the dashboards are shown with their design tools.</summary>
        public bool isAdmin { get; set; }

        private void FrmPresentBIWin8_Load(object sender, EventArgs e)
        {
            lstDashboards.Items.Clear();
            DataTable dt = cls.getdashboardGroupList(false, false, true);
            if (dt == null)
                return;
            foreach (DataRow row in dt.Rows)
            {
                var item = new ListViewItem(Convert.ToString(row["TITLE"])) { Tag = row["idversion"] };
                string thumbnail = cls.CreateDirectoryBI() + Convert.ToString(row["FILE_NAME"]).Split('.')[0] + ".JPEG";
                if (File.Exists(thumbnail))
                {
                    lstDashboards.LargeImageList.Images.Add(thumbnail, new Bitmap(new MemoryStream(File.ReadAllBytes(thumbnail))));
                    item.ImageKey = thumbnail;
                }
                lstDashboards.Items.Add(item);
            }
        }

        private void lstDashboards_ItemActivate(object sender, EventArgs e)
        {
            if (lstDashboards.SelectedItems.Count == 0)
                return;
            if (bi != null)
                bi.Dispose();
            bi = new BI();
            bi.RightToLeft = RightToLeft.Yes;
            bi.isDesign = isAdmin;
            bi.bshowDashboardlist = false;
            bi.Dock = DockStyle.Fill;
            pnlDashboard.Controls.Add(bi);
            bi.Initialize(Convert.ToInt32(lstDashboards.SelectedItems[0].Tag));
        }
    }
}
