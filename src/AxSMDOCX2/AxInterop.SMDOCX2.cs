/*
 * Declares a sink class that implements the __CalbevanScaleOCX2 interface and holds a reference to
 * its owning AxCalbevanScaleOCX2 control.
 */
namespace AxSMDOCX2
{
    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface, so COM clients see only the
    /// interfaces this class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCalbevanScaleOCX2EventMulticaster : global::SMDOCX2.__CalbevanScaleOCX2
    {
        
        private AxCalbevanScaleOCX2 parent;
        
        public AxCalbevanScaleOCX2EventMulticaster(AxCalbevanScaleOCX2 parent)
        {
            // The parent is stored without a null check.
            this.parent = parent;
        }
    }
}
