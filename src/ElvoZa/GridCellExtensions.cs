using System.Windows.Forms;

namespace ElvoZa
{
    /// <summary>
    /// Typed read of a grid cell (Frm_Trs_NewPayment).
    /// </summary>
    public static class GridCellExtensions
    {
        public static T GetValue<T>(this DataGridViewCell cell)
        {
            return (T)cell.Value;
        }
    }
}
