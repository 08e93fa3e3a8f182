/*
 * Manages the cards linked to a client by building SQL strings in place, running reads through the
 * select helper and writes through the IDU helper. AddCart checks for an existing card before
 * inserting. Every card number goes through EscapeSql before it is put inside quotes.
 */
namespace SelnoLix.Cls.CRM
{
    using System.Data;
    using System.Windows.Forms;
    using Create_Properties;
    using ZARA;

    public class ClsCarts
    {
        public static DataTable GetCarts(int dcidClient)
        {
            string strselect = "SELECT tpc.UID,tpc.vcCart, dbo.fn_MiladiToShamsi (tpc.dLastDate ,1) as vcDate FROM tblPersonCarts AS tpc \nWHERE tpc.dcidClient=" + dcidClient;
            var list = new select();
            return list.selected_DataTable(strselect, "");
        }

        public static bool AddCart(int dcidClient, string vcCartNumber)
        {
            string strselect = "EXEC CheckPersonCart '" + EscapeSql(vcCartNumber) + "'";
            var list = new select();
            DataTable dt = list.selected_DataTable(strselect, "");
            // Any row from CheckPersonCart means the card number is already registered. The first
            // row's dcidClient decides which warning is shown, and nothing is inserted.
            if (dt != null && dt.Rows.Count > 0)
            {
                if ((int) dt.Rows[0]["dcidClient"] == dcidClient)
                {
                    ZARA.Message.ShowMessage(
                        "این کارت در گذشته برای این شخص تعریف شده است .لطفا در وارد کردن اطلاعات دقت نمایید", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    ZARA.Message.ShowMessage(
                        "کارت متعلق به شخص دیگری می باشد .لطفا در وارد کردن اطلاعات دقت نمایید.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return false;
            }
            // Records the current user from ClsSyConstants.dcidUser alongside the card. The method
            // returns whatever Doing reports.
            strselect = "EXEC AddPersonCart @dcidClient=" + dcidClient + ",@vcCartNumber='" + EscapeSql(vcCartNumber) +
                        "',@dcidUser=" + ClsSyConstants.dcidUser;
            var ldoing = new IDU();
            return ldoing.Doing(strselect);
        }

        public static bool DeleteCart(System.Guid UID)
        {
            var ldoing = new IDU();
            // The Guid is written in its default hyphenated form inside quotes.
            return ldoing.Doing("DELETE FROM tblPersonCarts WHERE UID='" + UID + "'");
        }

        public static DataTable GetPersonInFo(string CartNumber)
        {
            string strselect = "exec GetPersonInFo '" + EscapeSql(CartNumber) + "'";
            var list = new select();
            return list.selected_DataTable(strselect, "");
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its SQL string literal, and null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
