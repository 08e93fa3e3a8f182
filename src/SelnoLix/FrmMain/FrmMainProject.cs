namespace SelnoLix.FrmMain
{
    /// <summary>
    /// The sale system's main window; callers use only the database version it keeps.
    /// </summary>
    public class FrmMainProject
    {
        /// <summary>
        /// The version the database was last brought to: SelvaTec's upgrade scripts run their steps for
        /// databases before version 21 only while it is below 21. No file of the program sets it,
        /// so it stays 0.
        /// </summary>
        public static long dcLastVerSion = 0;
    }
}
