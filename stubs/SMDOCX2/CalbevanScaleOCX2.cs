// Stands in for the coclass CalbevanScaleOCX2 of the SMDOCX2 ActiveX interop (the scale reader).
// No scale is attached here: ReadDisplay reads nothing and Answer holds no segment.
namespace SMDOCX2
{
    public class CalbevanScaleOCX2
    {
        public ComEnum CommPort { get; set; }
        public ModEnum Model { get; set; }

        public bool ReadDisplay(int display)
        {
            return false;
        }

        public string Answer(int index)
        {
            return string.Empty;
        }
    }
}
