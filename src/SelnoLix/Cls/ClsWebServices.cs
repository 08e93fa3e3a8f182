namespace SelnoLix.Cls
{
    /// <summary>
    /// The gold-price web service. Its server can't be had here, so no price is fetched: the
    /// price stays as stored and 0 (no new price) is returned.
    /// </summary>
    public class ClsWebServices
    {
        public static decimal updateGoldPrice(bool bShowMessage)
        {
            if (bShowMessage)
                ZARA.Message.ShowMessage("سرویس قیمت طلا در دسترس نیست");
            return 0;
        }
    }
}
