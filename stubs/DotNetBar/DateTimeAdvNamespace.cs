// Stand-in for the namespace DevComponents.Editors.DateTimeAdv (outside library, not served): the code only has a bare
// using of it and names no type, so this single empty type makes the namespace exist.
namespace DevComponents.Editors.DateTimeAdv
{
    public static class DateTimeAdvNamespace
    {
    }
}
