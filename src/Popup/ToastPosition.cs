namespace Popup
{
    /// <summary>
    /// Screen corner named by callers of ShowPopup(string, ToastPosition).
    /// </summary>
    public enum ToastPosition
    {
        BottomRight
    }
}
