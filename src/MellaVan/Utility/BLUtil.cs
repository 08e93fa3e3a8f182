namespace MellaVan.Utility
{
    /// <summary>
    /// The "close after save" flag of this part's dialogs. frmFiles sets it, but its base form
    /// (TelleRel.GUI.GUIBase.frmEntryBase) reads TelleRel.Utility.BLUtil.bOkForClose, so the two names
    /// are one flag.
    /// </summary>
    public class BLUtil
    {
        public static bool bOkForClose
        {
            get { return TelleRel.Utility.BLUtil.bOkForClose; }
            set { TelleRel.Utility.BLUtil.bOkForClose = value; }
        }
    }
}
