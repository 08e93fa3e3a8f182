using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelteZo.Properties;

namespace MelteZo.MenuMaker
{
    /// <summary>
    /// The icons a menu row can carry: a row's dcField_2 is an index into this list (-1 = none).
    /// The list is the part's icon resources in the order Properties.Resources lists them.
    /// </summary>
    public class frmSelectIcon
    {
        private static List<Icon> lsIcons;

        public static void initIcons()
        {
            lsIcons = new List<Icon> { Resources.add_0HG_icon, Resources.announcement_256px, Resources.archive_256px,
                Resources.auction_256px, Resources.bank_256px, Resources.bar_chart_256px, Resources.businessman_256px,
                Resources.businesswoman_256px, Resources.calculator_256px, Resources.calendar_256px, Resources.courier_U8i_icon,
                Resources.employee_DRh_icon, Resources.logo_png_32x32_A4j_icon, Resources.TestIcon, Resources.tie };
        }

        public static ImageList initImageList()
        {
            initIcons();
            ImageList imageList = new ImageList();
            foreach (Icon icon in lsIcons)
                imageList.Images.Add(icon);
            return imageList;
        }

        /// <summary>The icon at the index, or null for an index outside the list.</summary>
        public static Icon getIcon(int index)
        {
            if (lsIcons == null)
                initIcons();
            return index >= 0 && index < lsIcons.Count ? lsIcons[index] : null;
        }
    }
}
