// Stands in for the enum ModEnum (scale model) of the SMDOCX2 ActiveX interop; no member is named by its callers.
namespace SMDOCX2
{
    public enum ModEnum
    {
    }
}
