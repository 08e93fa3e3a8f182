using System.Windows.Forms;

namespace SelnoLix.Frm.Stock.Report
{
    /// <summary>
    /// The goods stock statement viewer. Its callers use only its costing kinds, which the goods
    /// turnover screen takes and the station settings list by number.
    /// </summary>
    public class FrmViewer_SoratMojooDiKala : Form
    {
        /// <summary>
        /// The costing kinds. The numbers are the ones the sale reports' kind combos hold
        /// (0 last purchase, 1 weighted average, 2 FIFO, 3 moving average).
        /// </summary>
        public enum enu_kindForm
        {
            آخرین_خرید = 0,
            میانگین_موزون_خرید = 1,
            فایفو = 2,
            میانگین_متحرک = 3,
            فی_فروش = 4,
            تعدادی = 5
        }
    }
}
