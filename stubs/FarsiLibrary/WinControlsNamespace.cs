// Stand-in for the namespace FarsiLibrary.Win.Controls (outside library, not served): the code only has bare usings of it
// and names no type, so this single empty type makes the namespace exist.
namespace FarsiLibrary.Win.Controls
{
    public static class WinControlsNamespace
    {
    }
}
