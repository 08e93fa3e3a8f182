/*
 * Nests inside the partial form class a plain holder that pairs a Title with an int Value and a
 * byte ValueB, all settable, with no logic.
 */
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using FarsiLibrary.Utils;
using ElvoZa;
using ElvoZa.Properties;
using ZARA;
using static System.Windows.Forms.ListViewItem;

namespace ElvoZa.Frm
{
    public partial class Frm_Trs_NewPayment : ZARAForm
    {
        internal class ClsTypes
        {
            public int Value { get; set; }
            /// <summary>
            /// Nothing here ties ValueB to Value, so each must be set on its own.
            /// </summary>
            public byte ValueB { get; set; }
            public string Title { get; set; }
        }
    }
}
