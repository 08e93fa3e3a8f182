// Stands in for the event interface __CalbevanScaleOCX2 of the SMDOCX2 ActiveX interop (weighing-scale OCX).
// The control's events are used nowhere, so it has no members.
namespace SMDOCX2
{
    public interface __CalbevanScaleOCX2
    {
    }
}
