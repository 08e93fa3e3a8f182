// Stand-in for DevComponents.DotNetBar eButtonStyle (outside library, not served): how a button item shows image and text; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eButtonStyle
    {
        ImageAndText
    }
}
