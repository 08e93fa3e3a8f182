namespace ZARA.CLS_Constance
{
    /// <summary>
    /// Currency sign of a money control (TextBoxMoney, LabelMoney). Callers use both the English
    /// and the Persian names; each pair reaches the same member.
    /// </summary>
    public enum Currency
    {
        None = 0,
        NONE = None,
        withoutSign = None,
        Rial = 1,
        ریال = Rial,
        تومان = 2,
        Dollar = 3,
        BUY = 4
    }
}
