/*
 * Shows the goods of one list in a read-only grid filling the window. The grid is loaded once in
 * the constructor from GetKalaList_withRowDiscount, so changes made elsewhere appear only when the
 * form is opened again.
 */
using System.Windows.Forms;
using CydeZo.Class.Gift;
using ZARA;

namespace CydeZo.Form.Gift
{
    /// <summary>The goods of one row-discount list with their row discount (PROC_GetKalaListCRM_WithRowDiscount).</summary>
    public class FrmGift_Kala : ZARAForm
    {
        internal DataGridView dgrMaster;

        public FrmGift_Kala(int dcidHeader)
        {
            dgrMaster = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            ClientSize = new System.Drawing.Size(640, 420);
            RightToLeft = RightToLeft.Yes;
            Text = "کالاهای لیست تخفیف";
            Controls.Add(dgrMaster);
            dgrMaster.DataSource = ClsGiftKalaSettingHeader.GetKalaList_withRowDiscount(dcidHeader, -1, "");
        }
    }
}
