namespace Popup
{
    /// <summary>
    /// Kind of message named by callers of ShowPopup(string, MessageType).
    /// </summary>
    public enum MessageType
    {
        Success
    }
}
