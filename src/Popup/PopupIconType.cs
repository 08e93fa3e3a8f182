namespace Popup
{
    /// <summary>
    /// Icon named by callers of ShowPopup(string, PopupIconType).
    /// </summary>
    public enum PopupIconType
    {
        Icon_Congras,
        Icon_False
    }
}
