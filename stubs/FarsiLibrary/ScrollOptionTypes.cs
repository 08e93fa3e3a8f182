// Stand-in for FarsiLibrary.Win.Enums ScrollOptionTypes (outside library, not served): how a FarsiLibrary date control
// scrolls. The code only casts numbers to it, so it names no member.
namespace FarsiLibrary.Win.Enums
{
    public enum ScrollOptionTypes
    {
    }
}
