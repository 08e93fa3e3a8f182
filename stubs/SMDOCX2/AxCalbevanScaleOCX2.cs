// Stands in for AxSMDOCX2.AxCalbevanScaleOCX2, the aximp wrapper of the SMDOCX2 scale OCX.
// An AxHost can't be shown under Mono (a form holding one hangs), so this is a plain Control
// that forwards to the CalbevanScaleOCX2 stand-in, which reads no weight.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSMDOCX2
{
    public class AxCalbevanScaleOCX2 : Control, ISupportInitialize
    {
        private readonly SMDOCX2.CalbevanScaleOCX2 ocx = new SMDOCX2.CalbevanScaleOCX2();

        public AxHost.State OcxState { get; set; }

        public SMDOCX2.ComEnum CommPort
        {
            get { return ocx.CommPort; }
        }

        public SMDOCX2.ModEnum Model
        {
            get { return ocx.Model; }
            set { ocx.Model = value; }
        }

        public bool ReadDisplay(int display)
        {
            return ocx.ReadDisplay(display);
        }

        public string Answer(int index)
        {
            return ocx.Answer(index);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
