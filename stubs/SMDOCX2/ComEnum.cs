// Stands in for the enum ComEnum (scale COM port) of the SMDOCX2 ActiveX interop; no member is named by its callers.
namespace SMDOCX2
{
    public enum ComEnum
    {
    }
}
