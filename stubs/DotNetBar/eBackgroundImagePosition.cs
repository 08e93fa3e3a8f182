// Stand-in for DevComponents.DotNetBar eBackgroundImagePosition (outside library, not served): background image placement of a bar; only the members the code names.
namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition
    {
        Tile
    }
}
