// Stands in for FarsiLibrary.Win.Enums.ThemeTypes (FarsiLibrary controls' drawing theme).
namespace FarsiLibrary.Win.Enums
{
    public enum ThemeTypes
    {
        Office2000 = 0
    }
}
