namespace Popup.Enums
{
    /// <summary>
    /// Animation named by callers of ShowPopup(string, PopupAnimationTypes).
    /// </summary>
    public enum PopupAnimationTypes
    {
        Transparent
    }
}
