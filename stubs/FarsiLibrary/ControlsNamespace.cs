// Stand-in for the namespace FarsiLibrary.Controls (outside library, not served): the code only has a bare using of it and
// names no type, so this single empty type makes the namespace exist.
namespace FarsiLibrary.Controls
{
    public static class ControlsNamespace
    {
    }
}
