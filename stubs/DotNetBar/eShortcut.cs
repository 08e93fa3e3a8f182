// Stand-in for DevComponents.DotNetBar eShortcut (outside library, not served): a keyboard shortcut; each value is the
// System.Windows.Forms.Keys combination it names, so a key press compares to it directly.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eShortcut
    {
        None = Keys.None,
        AltF4 = Keys.Alt | Keys.F4,
        AltT = Keys.Alt | Keys.T,
        AltUpArrow = Keys.Alt | Keys.Up,
        CtrlA = Keys.Control | Keys.A,
        CtrlB = Keys.Control | Keys.B,
        CtrlC = Keys.Control | Keys.C,
        CtrlE = Keys.Control | Keys.E,
        CtrlF = Keys.Control | Keys.F,
        CtrlN = Keys.Control | Keys.N,
        CtrlO = Keys.Control | Keys.O,
        CtrlP = Keys.Control | Keys.P,
        CtrlV = Keys.Control | Keys.V,
        CtrlW = Keys.Control | Keys.W,
        CtrlX = Keys.Control | Keys.X,
        CtrlY = Keys.Control | Keys.Y,
        CtrlZ = Keys.Control | Keys.Z,
        Del = Keys.Delete,
        Ins = Keys.Insert,
        ShiftDel = Keys.Shift | Keys.Delete,
        F1 = Keys.F1,
        F2 = Keys.F2,
        F3 = Keys.F3,
        F4 = Keys.F4,
        F5 = Keys.F5,
        F6 = Keys.F6,
        F7 = Keys.F7,
        F8 = Keys.F8,
        F12 = Keys.F12
    }
}
