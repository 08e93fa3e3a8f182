// Stands in for AxSMDOCX2.AxCalbevanScaleOCX2, the aximp wrapper of the SMDOCX2 scale OCX.
// An AxHost can't be shown under Mono (a form holding one hangs), so this is a plain Control.
// No scale is attached here: ReadDisplay reads nothing and Answer holds no segment.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSMDOCX2
{
    public class AxCalbevanScaleOCX2 : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public SMDOCX2.ComEnum CommPort { get; }

        public SMDOCX2.ModEnum Model { get; set; }

        public bool ReadDisplay(int display)
        {
            return false;
        }

        public string Answer(int index)
        {
            return string.Empty;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
