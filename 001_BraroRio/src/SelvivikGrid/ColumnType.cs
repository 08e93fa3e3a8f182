using System.Windows.Forms;
using BraroRio.Controls;
using ZARA.Forms;

namespace BraroRio.SelvivikGrid
{
    /// <summary>
    /// The first member is -1, so the following members count up from 0.
    /// </summary>
    public enum ColumnType { بی_نوع = -1, تاریخ, پول, متن, چک_باکس, حداکثر, حداقل, عدد, اندازه_متن }
}
