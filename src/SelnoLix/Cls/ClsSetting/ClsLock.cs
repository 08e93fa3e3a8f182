namespace SelnoLix.Cls.ClsSetting
{
    /// <summary>
    /// The licence check the menu runs before it opens a screen. No licence data or key is held
    /// here, so it refuses every screen: false, with no days left.
    /// </summary>
    public class ClsLock
    {
        public static bool CheckForm(int dcidForm, out int daysleft)
        {
            daysleft = 0;
            return false;
        }
    }
}
