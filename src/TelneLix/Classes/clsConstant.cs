namespace TelneLix.Classes
{
    /// <summary>
    /// Holds constants shared by the property classes.
    /// </summary>
    public class clsConstant
    {
        /// <summary>
        /// Values are stored as dcidObjectType in tbl_ObjectToProperty, so existing numbers must
        /// not change.
        /// </summary>
        public enum ObjectTypeForProperty
        {
            تفضیل_در_مالی = 1,
            گروه_آشخاص_فروش = 2,
            اقساط = 3,
            // Names 012 reads for the accounting tafsil groups' property sets (frm_Acc_NoteBook_All, Frm_Acc_CodingTree).
            GroupCoding = تفضیل_در_مالی,
            شخص = تفضیل_در_مالی
        }
    }
}
