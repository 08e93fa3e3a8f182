namespace SelnoLix.Cls
{
    /// <summary>Template ids (tblFastReport.dcid) of reports printed with ClsPrint.Print_WithNumber.</summary>
    public class ClsPrintEnum
    {
        public enum Prints
        {
            گزارش_چکهای_صادره_بدون_گروه_بندی = 650,
            گزارش_چکهای_صادره_گروه_بندی_براساس_سری_,
            گزارش_چکهای_صادره_گروه_بندی_براساس_وضعیت_
        }
    }
}
