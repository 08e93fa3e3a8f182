namespace Popup
{
    /// <summary>
    /// Icon named by callers of ShowPopup(string, PopupIcons).
    /// </summary>
    public enum PopupIcons
    {
        OK
    }
}
