/*
 * Defines column kinds as an enum whose base members start at -1; every later name is an alias
 * that reuses one of those base values, so an alias and its base member compare equal.
 */
using System.Windows.Forms;
using BraroRio.Controls;

namespace BraroRio.SelvivikGrid
{
    /// <summary>
    /// بی_نوع is -1, so تاریخ through اندازه_متن take the values 0 to 7 in order.
    /// </summary>
    public enum ColumnType { بی_نوع = -1, تاریخ, پول, متن, چک_باکس, حداکثر, حداقل, عدد, اندازه_متن,
        // Other names the callers use for the same members.
        Other = بی_نوع, NotSet = بی_نوع, هیچکدام = بی_نوع, PersianDate = تاریخ, NumericComma = پول,
        Text = متن, String = متن, StringType = متن, NormalString = متن, NormalText = متن, TxtBox = متن, str = متن, FixedText = متن, شرح = متن,
        CheckBox = چک_باکس,
        Default = حداقل, General = حداقل, Normal = حداقل, عمومی = حداقل, تمام_فیلدها = حداقل, NotSearched = حداقل, ReadOnly = حداقل, Right = حداقل,
        Int = عدد, Integer = عدد, Number = عدد, Numeric = عدد, Numerice = عدد, dcTextBox = عدد, Code = عدد, کد = عدد }
}
