// Stand-in for DevComponents.DotNetBar eImagePosition (outside library, not served): image position on a button item; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eImagePosition
    {
        Right
    }
}
