namespace RalroLor.Utility
{
    /// <summary>
    /// The "close after save" flag of this part's entry dialogs: a save hook clears it and sets it
    /// again on success; RalroLor.GUI.GUIBase.frmEntryBase disposes the dialog only while it is set.
    /// </summary>
    public class BLUtil
    {
        public static bool bOkForClose = true;
    }
}
