// Stand-in for the namespace DevComponents.DotNetBar.Rendering (outside library, not served): the code only has a bare
// using of it and names no type, so this single empty type makes the namespace exist.
namespace DevComponents.DotNetBar.Rendering
{
    public static class RenderingNamespace
    {
    }
}
