/*
 * Builds and hands out a catalogue of screens, one treeNodeProperty per screen, each holding a
 * numeric id, an internal name, a caption and an open handler. GetLsForms is the public entry
 * point. It passes the main window to FillLsForms, which empties the shared lsForms list, creates
 * one ClsEvents bound to that window and appends the entries in a fixed written order. Each entry
 * takes its id from an enuForms member and its handler from FillEvents called with that same
 * member, so the enum is where every number in the catalogue comes from. Because lsForms is a
 * public static field, every caller and every rebuild share the same list object. The nested
 * stForms struct is a separate plain pair of a form name and an int number.
 */
using System;
using System.Collections.Generic;
using RenraTo;
using System.Windows.Forms;

namespace SelnoLix.Cls.ClsSetting
{
    // The menu (MelteZo) reads the catalogue as RenraTo's treeNodeProperty; SelnoLix.Cls.ClsSyConstants would win here otherwise.
    using ClsSyConstants = RenraTo.ClsSyConstants;

    /// <summary>
    /// Builds and holds the list of every screen the menu system knows about. Each entry carries a
    /// numeric id taken from enuForms, an internal name, a caption and the handler that opens the
    /// screen under the main window.
    /// </summary>
    public class ClsForm_MenuMaker
    {
        /// <summary>
        /// Rebuilds lsForms from scratch. Entries are added in the order written here, so any
        /// consumer that lists them without sorting shows them in this order. Every entry follows
        /// the same pattern: the id comes from the enum value, and the handler is built from the
        /// same enum value. When adding a screen, keep both in step, or the menu item will carry
        /// one id and open another screen.
        /// </summary>
        private static void FillLsForms(Form frmMDIParent)
        {
            // The list is static and shared, so it is emptied first. Without this, each call would
            // append another full copy of every screen.
            lsForms.Clear();
            // All handlers below come from this one ClsEvents instance, which is given the main
            // window passed in. Screens opened from this catalogue therefore depend on the form
            // supplied to GetLsForms.
            ClsEvents E = new ClsEvents(null, frmMDIParent, null);


            // GetHashCode on an int-backed enum yields the member's numeric value. For example,
            // گروه_اشخاص gives 5, so this entry's id is 5. Renumbering an enum member changes the
            // id stored in this entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گروه_اشخاص.GetHashCode(),
                strName = "گروه بندی اشخاص",
                strText = "گروه بندی اشخاص",
                EventOpenForm = E.FillEvents(null, enuForms.گروه_اشخاص)
            });

            // The id here is 6, taken from لیست_اشخاص.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_اشخاص.GetHashCode(),
                strName = "لیست اشخاص",
                strText = "لیست اشخاص",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_اشخاص)
            });

            // The id is 150, a value from high up in the general range, yet this entry is only the
            // third one added, right after ids 5 and 6. Catalogue order and id order diverge from
            // the start, so code that walks the list sees 5, 6, 150 and not a rising sequence.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_اشخاص_حذف_شده.GetHashCode(),
                strName = "لیست اشخاص حذف شده",
                strText = "لیست اشخاص حذف شده",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_اشخاص_حذف_شده)
            });

            // strName and strText may differ. Here the internal name reads as a definition screen,
            // while the caption reads as a list.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_فروشگاه.GetHashCode(),
                strName = "تعریف فروشگاه",
                strText = "لیست فروشگاه ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_فروشگاه)
            });

            // The id is 8. As with the shop entry just above, strName reads as a definition screen
            // and strText as a list. Code that displays one string and later matches on the other
            // must not expect them to be equal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_انبارها.GetHashCode(),
                strName = "تعریف انبار",
                strText = "لیست انبارها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_انبارها)
            });

            // The id is 9. This entry and the next two (10 and 11) are added in rising id order,
            // one after another.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_گروه_کالا.GetHashCode(),
                strName = "تعریف گروه کالا",
                strText = "تعریف گروه کالا",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_گروه_کالا)
            });

            // The id is 10. It sits between the entries for 9 and 11, so this short run keeps the
            // enum's order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_واحد_کالا.GetHashCode(),
                strName = "تعریف واحد کالا",
                strText = "تعریف واحد کالا",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_واحد_کالا)
            });
            // The id is 11, the last of the three consecutive ids 9, 10 and 11. The next entry
            // jumps to 164.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_کالا.GetHashCode(),
                strName = "تعریف کالا",
                strText = "تعریف کالا",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_کالا)
            });

            // The id is 164. Ids do not follow the order of entries in this method, so nothing may
            // rely on the list being sorted by id.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_تعریف_ماتریسی_کالا.GetHashCode(),
                strName = "تعریف ماتریسی کالا",
                strText = "تعریف ماتریسی کالا",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_تعریف_ماتریسی_کالا)
            });

            // The id is 166. It comes right after 164, while 165 (ورودی_اکسل_کالا) is added much
            // further down the method. Neighbouring ids are therefore not neighbouring entries.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.انبار_بروزکردن_میانگین_متحرک.GetHashCode(),
                strName = "انبار بروز کردن میانگین متحرک",
                strText = "انبار بروز کردن میانگین متحرک",
                EventOpenForm = E.FillEvents(null, enuForms.انبار_بروزکردن_میانگین_متحرک)
            });

            // The id is 12. strName carries an extra trailing word (" ها") that strText lacks, so
            // the two strings differ by that suffix and the space before it.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_تامین_کننده.GetHashCode(),
                strName = "لیست تامین کننده ها",
                strText = "لیست تامین کننده",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_تامین_کننده)
            });

            // The id is 145. It is placed between 12 and 13, although its enum value comes from a
            // much later part of the general range.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_کارپردازان.GetHashCode(),
                strName = "لیست کارپردازان",
                strText = "لیست کارپردازان",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_کارپردازان)
            });

            // The id is 13. The entry for 12 is two positions earlier, with the 145 entry in
            // between.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تامین_کننده_جدید.GetHashCode(),
                strName = "تامین کننده جدید",
                strText = "تامین کننده جدید",
                EventOpenForm = E.FillEvents(null, enuForms.تامین_کننده_جدید)
            });

            // The id is 14. Together with the next entry (15), this pair keeps rising id order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_سازمانها.GetHashCode(),
                strName = "لیست سازمان ها",
                strText = "لیست سازمان ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_سازمانها)
            });

            // The id is 15. Name and caption here are the same literal written twice, so a change
            // to the caption means editing both strings.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.سازمان_جدید.GetHashCode(),
                strName = "تعریف سازمان جدید",
                strText = "تعریف سازمان جدید",
                EventOpenForm = E.FillEvents(null, enuForms.سازمان_جدید)
            });

            // The enum also defines بن_جدید (17), but this method adds no entry for it. Only the
            // list screen (16) is registered here.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_بن_ها.GetHashCode(),
                strName = "تعریف بن",
                strText = "لیست بن ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_بن_ها)
            });



            // The id is 18. It follows the entry for 16 directly because 17 is skipped. Like the
            // shop and warehouse entries, its name reads as a definition and its caption as a
            // list.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_ایستگاه_های_کاری.GetHashCode(),
                strName = "تعریف ایستگاه کاری",
                strText = "لیست ایستگاه های کاری",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_ایستگاه_های_کاری)
            });

            // The id is 19. After it the catalogue drops back to the lowest ids, 1 to 4.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_صندوق.GetHashCode(),
                strName = "تعریف صندوق",
                strText = "تعریف صندوق",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_صندوق)
            });

            // The id is 1. This screen has the lowest id in the enum, but its entry is not the
            // first one added.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.رسید_انبار.GetHashCode(),
                strName = "رسید انبار جدید",
                strText = "رسید انبار جدید",
                EventOpenForm = E.FillEvents(null, enuForms.رسید_انبار)
            });

            // The id is 2. With the entry for 1 just before it, ids 1 to 4 are added as one
            // consecutive run in the same order the enum declares them.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_رسید_انبار.GetHashCode(),
                strName = "لیست رسید های انبار",
                strText = "لیست رسید های انبار",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_رسید_انبار)
            });

            // The id is 3, the third entry of the consecutive run that starts at 1.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_از_رسید.GetHashCode(),
                strName = "برگشت از رسید جدید",
                strText = "برگشت از رسید جدید",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_از_رسید)
            });

            // The id is 4, which closes the run of 1 to 4. The next entry is 21, not 5.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_از_رسیدها.GetHashCode(),
                strName = "لیست برگشت از رسیدها",
                strText = "لیست برگشت از رسیدها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_از_رسیدها)
            });

            // The id is 21. It is added before لیست_نقل_و_انتقال (20), so this pair runs against
            // id order, unlike the 1 to 4 run just above.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.نقل_و_انتقال_جدید.GetHashCode(),
                strName = "نقل و انتقال جدید",
                strText = "نقل و انتقال جدید",
                EventOpenForm = E.FillEvents(null, enuForms.نقل_و_انتقال_جدید)
            });

            // The id is 20, one lower than the entry added just before it. A consumer that sorts
            // by id would swap these two.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_نقل_و_انتقال.GetHashCode(),
                strName = "لیست نقل و انتقال ها",
                strText = "لیست نقل و انتقال ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_نقل_و_انتقال)
            });

            // The id is 22. From here the entries for 22 to 35 are added in rising id order with
            // no gaps and no foreign ids in between.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حواله_به_فروشگاه.GetHashCode(),
                strName = "حواله به فروشگاه جدید",
                strText = "حواله به فروشگاه جدید",
                EventOpenForm = E.FillEvents(null, enuForms.حواله_به_فروشگاه)
            });

            // The id is 23, one above the previous entry, as the run from 22 continues.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_حواله_به_فروشگاه.GetHashCode(),
                strName = "لیست حواله به فروشگاه ها",
                strText = "لیست حواله به فروشگاه ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_حواله_به_فروشگاه)
            });

            // The id is 24. Still inside the unbroken 22 to 35 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_از_فروشگاه.GetHashCode(),
                strName = "برگشت از فروشگاه جدید",
                strText = "برگشت از فروشگاه جدید",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_از_فروشگاه)
            });

            // The id is 25. Name and caption are identical here, as for most entries in this run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_از_فروشگاه.GetHashCode(),
                strName = "لیست برگشت از فروشگاه ها",
                strText = "لیست برگشت از فروشگاه ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_از_فروشگاه)
            });

            // The id is 26. The member name is spelled without the "و" that the member at 27 has,
            // but only the member itself feeds the id and the handler, so the spelling has no
            // effect on either.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.نقل_انتقال_فروشگاهی.GetHashCode(),
                strName = "نقل و انتقال فروشگاهی جدید",
                strText = "نقل و انتقال فروشگاهی جدید",
                EventOpenForm = E.FillEvents(null, enuForms.نقل_انتقال_فروشگاهی)
            });

            // The id is 27. Its strings include the "و" that the member at 26 leaves out, so
            // captions are not derived from member names.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_نقل_و_انتقال_فروشگاهی.GetHashCode(),
                strName = "لیست نقل و انتقال فروشگاهی",
                strText = "لیست نقل و انتقال فروشگاهی",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_نقل_و_انتقال_فروشگاهی)
            });

            // The id is 28. It continues the 22 to 35 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حواله_به_تولید.GetHashCode(),
                strName = "حواله به تولید جدید",
                strText = "حواله به تولید جدید",
                EventOpenForm = E.FillEvents(null, enuForms.حواله_به_تولید)
            });

            // The id is 29. It continues the same run, one above the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_حواله_به_تولید.GetHashCode(),
                strName = "لیست حواله به تولیدها",
                strText = "لیست حواله به تولیدها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_حواله_به_تولید)
            });

            // The id is 30. The handler is built from برگشت_از_تولید, the same member that
            // supplies the id.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_از_تولید.GetHashCode(),
                strName = "برگشت از تولید جدید",
                strText = "برگشت از تولید جدید",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_از_تولید)
            });

            // The id is 31. It continues the run toward 35.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_از_تولید.GetHashCode(),
                strName = "لیست برگشت از تولیدها",
                strText = "لیست برگشت از تولیدها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_از_تولید)
            });
            // The id is 32. strName and strText are the same literal repeated, so they always
            // match for this entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.موجودی_اول_دوره.GetHashCode(),
                strName = "موجودی اول دروه جدید",
                strText = "موجودی اول دروه جدید",
                EventOpenForm = E.FillEvents(null, enuForms.موجودی_اول_دوره)
            });

            // The id is 33. Its strings are written independently of those in the previous entry,
            // so editing one caption does not change the other.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_موجودی_اول_دوره.GetHashCode(),
                strName = "لیست موجودی اول دوره ها",
                strText = "لیست موجودی اول دوره ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_موجودی_اول_دوره)
            });

            // The id is 34. It continues the run from 22.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعدیل_مثبت.GetHashCode(),
                strName = "تعدیل مثبت جدید",
                strText = "تعدیل مثبت جدید",
                EventOpenForm = E.FillEvents(null, enuForms.تعدیل_مثبت)
            });

            // The id is 35, the end of the unbroken run that began at 22. The next entry jumps to
            // 75.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_تعدیل_مثبت.GetHashCode(),
                strName = "لیست تعدیلات مثبت",
                strText = "لیست تعدیلات مثبت",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_تعدیل_مثبت)
            });

            // The id is 75. The enum has no member with value 74, so the numbering jumps from 73
            // to 75.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعدیل_منفی.GetHashCode(),
                strName = "تعدیل منفی جدید",
                strText = "تعدیل منفی جدید",
                EventOpenForm = E.FillEvents(null, enuForms.تعدیل_منفی)
            });

            // The id is 76. It follows 75 directly, so the gap at 74 in the enum makes no
            // difference to this pair.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_تعدیل_منفی.GetHashCode(),
                strName = "لیست تعدیلات منفی",
                strText = "لیست تعدیلات منفی",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_تعدیل_منفی)
            });


            // The id is 36. The catalogue returns here to the 30s after the jump to 75 and 76.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ثبت_معکوس.GetHashCode(),
                strName = "ثبت معکوس اسناد",
                strText = "ثبت معکوس اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.ثبت_معکوس)
            });

            // The id is 37. 36, 37 and 38 are added in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ردیف_کردن_فرم_ها.GetHashCode(),
                strName = "ردیف کردن اسناد",
                strText = "ردیف کردن اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.ردیف_کردن_فرم_ها)
            });

            // The id is 38, the end of the short run from 36.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ریالی_کردن_گروهی.GetHashCode(),
                strName = "ریالی کردن گروهی اسناد",
                strText = "ریالی کردن گروهی اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.ریالی_کردن_گروهی)
            });


            // The id is 39. It follows 38, so 36 to 39 stay in order even though 75 and 76 come
            // before them.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_فاکتورهای_فروش.GetHashCode(),
                strName = "لیست فاکتورهای فروش",
                strText = "لیست فاکتورهای فروش",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_فاکتورهای_فروش)
            });

            // The id is 155. It and the next entry (156) sit here between 39 and 160 rather than
            // where their values would place them.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_فاکتورهای_عمده_تحویل_نشده.GetHashCode(),
                strName = "لیست فاکتورهای عمده تحویل نشده",
                strText = "لیست فاکتورهای عمده تحویل نشده",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_فاکتورهای_عمده_تحویل_نشده)
            });

            // The id is 156, one above the previous entry. The two form a consecutive pair inside
            // an out-of-order stretch.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_عمده_تحویل_کالا.GetHashCode(),
                strName = "فروش عمده تحویل کالا",
                strText = "فروش عمده تحویل کالا",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_عمده_تحویل_کالا)
            });

            // The id is 160. The enum's variant members 161 to 163 get no entry in this method.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_گزارش_ویزیتوری_خودکار.GetHashCode(),
                strName = "فروش گزارش ویزیتوری خدماتی",
                strText = "فروش گزارش ویزیتوری خدماتی",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_گزارش_ویزیتوری_خودکار)

            });

            // The id is 148. It is placed between 160 and 149, so this stretch reads 160, 148,
            // 149.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_پیش_فاکتورها.GetHashCode(),
                strName = "لیست پیش فاکتورها",
                strText = "لیست پیش فاکتورها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_پیش_فاکتورها)
            });
            // The id is 149.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_بهای_تمام_شده_مهام.GetHashCode(),
                strName = "گزارش بهای تمام شده مهام",
                strText = "گزارش بهای تمام شده مهام",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_بهای_تمام_شده_مهام)
            });

            // The id is 40. It resumes the low run that stopped at 39. From here ids 40 to 47 are
            // added consecutively.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فاکتور_فروش_جدید.GetHashCode(),
                strName = "فاکتور فروش جدید",
                strText = "فاکتور فروش جدید",
                EventOpenForm = E.FillEvents(null, enuForms.فاکتور_فروش_جدید)
            });

            // The id is 41, one above the previous entry in the 40 to 47 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_از_فروشها.GetHashCode(),
                strName = "لیست برگشت از فروش ها",
                strText = "لیست برگشت از فروش ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_از_فروشها)
            });

            // The id is 42. It continues the run from 40 in rising order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_از_فروش.GetHashCode(),
                strName = "برگشت از فروش جدید",
                strText = "برگشت از فروش جدید",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_از_فروش)
            });

            // The id is 43. Name and caption are the same literal written twice.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ردیف_کردن_خودکار_فاکتورهای_فروش.GetHashCode(),
                strName = "ردیف کردن خودکار فرم های فروش",
                strText = "ردیف کردن خودکار فرم های فروش",
                EventOpenForm = E.FillEvents(null, enuForms.ردیف_کردن_خودکار_فاکتورهای_فروش)
            });

            // The id is 44. It continues the run from 40.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ردیف_کردن_فاکتورهای_فروش_برگشت_از_فروش.GetHashCode(),
                strName = "ردیف کردن فرم های فروش و برگشت از فروش",
                strText = "ردیف کردن فرم های فروش و برگشت از فروش",
                EventOpenForm = E.FillEvents(null, enuForms.ردیف_کردن_فاکتورهای_فروش_برگشت_از_فروش)
            });

            // The id is 45. The member name contains a doubled underscore. The strings do not,
            // because nothing here derives one from the other.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.افزودن_لیست_کدهای__خارجی.GetHashCode(),
                strName = "افزودن کدهای خارجی",
                strText = "افزودن کدهای خارجی",
                EventOpenForm = E.FillEvents(null, enuForms.افزودن_لیست_کدهای__خارجی)
            });


            // The id is 46. strName and strText differ in wording, not just in spacing, so
            // matching by caption will not find this entry under its name.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_کدهای_خارجی.GetHashCode(),
                strName = "لیست کدهای خارجی",
                strText = "لیست کد های قدیم و جدید",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_کدهای_خارجی)
            });

            // The id is 47, the last entry of the run that began at 40.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_تخفیفات_خرید.GetHashCode(),
                strName = "لیست تخفیفات خرید",
                strText = "لیست تخفیفات خرید",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_تخفیفات_خرید)
            });


            // The id is 120. It is placed between 47 and 48, well away from the other values near
            // 120.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تنظیمات_ویزیتوری_فاکتورهای_فروش.GetHashCode(),
                strName = "تنظیمات ویزیتوری فاکتورهای فروش",
                strText = "تنظیمات ویزیتوری فاکتورهای فروش",
                EventOpenForm = E.FillEvents(null, enuForms.تنظیمات_ویزیتوری_فاکتورهای_فروش)
            });

            // The id is 48. From here the entries for 48 to 56 follow in rising order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.چاپ_بارکد.GetHashCode(),
                strName = "چاپ بارکد",
                strText = "چاپ بارکد",
                EventOpenForm = E.FillEvents(null, enuForms.چاپ_بارکد)
            });

            // The id is 49. It continues the run from 48.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_مشاهده_وضعیت_کالا.GetHashCode(),
                strName = "گزارش مشاهده وضعیت کالا",
                strText = "گزارش مشاهده وضعیت کالا",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_مشاهده_وضعیت_کالا)
            });

            // The id is 50, one above the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_مشاهده_وضعیت_کالا_در_انبار.GetHashCode(),
                strName = "گزارش مشاهده وضعیت کالا در انبار",
                strText = "گزارش مشاهده وضعیت کالا در انبار",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_مشاهده_وضعیت_کالا_در_انبار)
            });

            // The id is 51. It continues the run toward 56.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_ورود_خروج_کالا.GetHashCode(),
                strName = "گزارش ورود و خروج کالا",
                strText = "گزارش ورود و خروج کالا",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_ورود_خروج_کالا)
            });

            // The id is 52. Name and caption are identical here.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فاکتور_حواله_ها.GetHashCode(),
                strName = "گزارش فاکتور حواله",
                strText = "گزارش فاکتور حواله",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فاکتور_حواله_ها)
            });


            // The id is 53. strName and strText are one literal repeated, so they always match.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_قیمت_گذاری.GetHashCode(),
                strName = "گزراش قیمت گذاری",
                strText = "گزراش قیمت گذاری",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_قیمت_گذاری)
            });

            // The id is 54. It continues the 48 to 56 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فهرست_موجودی_انبارها.GetHashCode(),
                strName = "گزارش فهرست موجودی انبارها",
                strText = "گزارش فهرست موجودی انبارها",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فهرست_موجودی_انبارها)
            });

            // The id is 55. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_صورت_خلاصه_گردش_کالا.GetHashCode(),
                strName = "گزارش صورت خلاصه گردش کالا",
                strText = "گزارش صورت خلاصه گردش کالا",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_صورت_خلاصه_گردش_کالا)
            });

            // The id is 56, the end of the run from 48. The next two entries jump to 116 and 171
            // before the low ids resume at 57.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_کلی.GetHashCode(),
                strName = "گزارش فروش کلی",
                strText = "گزارش فروش کلی",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_کلی)
            });


            // The id is 116. It is set between 56 and 57, far from its own place in the enum.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_کلی_با_صندوق.GetHashCode(),
                strName = "گزارش فروش با فیلتر صندوق",
                strText = "گزارش فروش با فیلتر صندوق",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_کلی_با_صندوق)
            });

            // The id is 171. Like 116 just above, it interrupts the low run, which resumes with
            // 57.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ارسال_اطلاعات_به_پایا.GetHashCode(),
                strName = "ارسال اطلاعات به پایا",
                strText = "ارسال اطلاعات به پایا",
                EventOpenForm = E.FillEvents(null, enuForms.ارسال_اطلاعات_به_پایا)
            });


            // The id is 57. It continues from 56 after the two interruptions.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_به_ریز_کالا.GetHashCode(),
                strName = "گزارش فروش به ریز کالا",
                strText = "گزارش فروش به ریز کالا",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_به_ریز_کالا)
            });

            // The id is 58. It continues the run from 57.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_ریز_فروش.GetHashCode(),
                strName = "گزارش ریز فروش",
                strText = "گزارش ریز فروش",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_ریز_فروش)
            });

            // The id is 59. The enum's next value, گزارش_عملکرد_ویزیتوری_کلی (60), gets no entry
            // in this method, so id 60 never appears in the catalogue.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_عملکرد_ویزیتوری_جزیی.GetHashCode(),
                strName = "گزارش عملکرد ویزیتوری",
                strText = "گزارش عملکرد ویزیتوری",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_عملکرد_ویزیتوری_جزیی)
            });

            // The id is 154. strName starts with a word that the member name does not, which shows
            // again that captions are written by hand and not built from member names.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_کالاهای_راکد.GetHashCode(),
                strName = "فروش گزارش کالاهای راکد",
                strText = "فروش گزارش کالاهای راکد",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_کالاهای_راکد)
            });

            // The id is 61. It follows 59 with 60 left out, as noted above.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فاکتور_اشخاص_به_شرح_کالا.GetHashCode(),
                strName = "گزارش فاکتور اشخاص به شرح کالا",
                strText = "گزارش فاکتور اشخاص به شرح کالا",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فاکتور_اشخاص_به_شرح_کالا)
            });

            // The id is 62. Name and caption are the same literal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_به_قیمت_خرید.GetHashCode(),
                strName = "گزارش فروش به فی خرید",
                strText = "گزارش فروش به فی خرید",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_به_قیمت_خرید)
            });

            // The id is 63. The enum's گزارش_سود_زیان_فروشگاه_براساس_موجودی (64) gets no entry, so
            // 64 is absent from the catalogue.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_سود_زیان_فروشگاه_براساس_تعداد_فروش.GetHashCode(),
                strName = "گزارش سود و زیان براساس تعداد فروش",
                strText = "گزارش سود و زیان براساس تعداد فروش",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_سود_زیان_فروشگاه_براساس_تعداد_فروش)
            });

            // The id is 173. It is inserted between 63 and 65.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.مقایسه_موجودی_شعبه_و_سرور.GetHashCode(),
                strName = "گزارش مقایسه موجودی شعبه و سرور",
                strText = "گزارش مقایسه موجودی شعبه و سرور",
                EventOpenForm = E.FillEvents(null, enuForms.مقایسه_موجودی_شعبه_و_سرور)
            });

            // The id is 174. It follows 173, so these two keep their mutual order while sitting
            // away from the rest of their range.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تغییر_گروهی_خصوصیات_کالاها.GetHashCode(),
                strName = "تغییر گروهی خصوصیات کالاها",
                strText = "تغییر گروهی خصوصیات کالاها",
                EventOpenForm = E.FillEvents(null, enuForms.تغییر_گروهی_خصوصیات_کالاها)
            });

            // The id is 144. Its member name starts with a different word than its caption does.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_لیست_کالاهای_شامل_تخفیف_باشگاه_مشتریان.GetHashCode(),
                strName = "فروش کالاهای تخفیف دار باشگاه مشتریان",
                strText = "فروش کالاهای تخفیف دار باشگاه مشتریان",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_لیست_کالاهای_شامل_تخفیف_باشگاه_مشتریان)
            });

            // The id is 65. It resumes the low run after the 173, 174 and 144 entries.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_مقایسه_ای_فروش.GetHashCode(),
                strName = "گزارش مقایسه ای فروش",
                strText = "گزارش مقایسه ای فروش",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_مقایسه_ای_فروش)
            });

            // The id is 66. It continues from 65.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_فوق_العاده_اتحادیه.GetHashCode(),
                strName = "گزارش فروش فوق العاده",
                strText = "گزارش فروش فوق العاده",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_فوق_العاده_اتحادیه)
            });
            // The id is 172. It is placed just before 67, so 172, 173 and 174 are scattered over
            // three separate spots.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_دوره_ای_انبار.GetHashCode(),
                strName = "گزارش دوره ای انبار",
                strText = "گزارش دوره ای انبار",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_دوره_ای_انبار)
            });

            // The id is 67.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تنظیمات.GetHashCode(),
                strName = "تنظیمات",
                strText = "تنظیمات",
                EventOpenForm = E.FillEvents(null, enuForms.تنظیمات)
            });

            // The id is 68. The entry at the later position with the same enum member also yields
            // 68, so the list contains two entries with this id. Any lookup that takes the first
            // match will find this one.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.مدیریت_منوها_فرم_ها.GetHashCode(),
                strName = "مدیریت فرم ها و منوها",
                strText = "مدیریت فرم ها و منوها",
                EventOpenForm = E.FillEvents(null, enuForms.مدیریت_منوها_فرم_ها)
            });

            // The id is 69. It follows the first of the two 68 entries, so 67, 68 and 69 appear
            // here in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.کارتابل.GetHashCode(),
                strName = "کارتابل",
                strText = "کارتابل",
                EventOpenForm = E.FillEvents(null, enuForms.کارتابل)
            });

            // The id is 135. It is placed between 69 and 77.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.انبار_اسناد_حذفی_کارتابل_کالا.GetHashCode(),
                strName = "کارتابل حذفیات",
                strText = "کارتابل حذفیات",
                EventOpenForm = E.FillEvents(null, enuForms.انبار_اسناد_حذفی_کارتابل_کالا)
            });

            // The id is 77. From here ids 77 to 86 are added in an unbroken rising run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حواله_به_مرکز_هزینه.GetHashCode(),
                strName = "حواله به مرکز هزینه جدید",
                strText = "حواله به مرکز هزینه جدید",
                EventOpenForm = E.FillEvents(null, enuForms.حواله_به_مرکز_هزینه)
            });

            // The id is 78. It continues the run from 77.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_حواله_به_مرکز_هزینه.GetHashCode(),
                strName = "لیست حواله به مرکز هزینه ها",
                strText = "لیست حواله به مرکز هزینه ها",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_حواله_به_مرکز_هزینه)
            });

            // The id is 79. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_حواله_از_مرکز_هزینه.GetHashCode(),
                strName = "برگشت حواله از مرکز هزینه",
                strText = "برگشت حواله از مرکز هزینه",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_حواله_از_مرکز_هزینه)
            });

            // The id is 80, one above the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_حواله_از_مرکز_هزینه.GetHashCode(),
                strName = "لیست برگشت از مرکز هزینه",
                strText = "لیست برگشت از مرکز هزینه",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_حواله_از_مرکز_هزینه)
            });

            // The id is 81. It continues the run toward 86.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_عمده.GetHashCode(),
                strName = "فروش عمده جدید",
                strText = "فروش عمده جدید",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_عمده)
            });

            // The id is 82. Name and caption are the same literal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_فروش_عمده.GetHashCode(),
                strName = "لیست فروش عمده",
                strText = "لیست فروش عمده",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_فروش_عمده)
            });

            // The id is 83. It continues the 77 to 86 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.برگشت_از_فروش_عمده.GetHashCode(),
                strName = "برگشت از فروش عمده",
                strText = "برگشت از فروش عمده",
                EventOpenForm = E.FillEvents(null, enuForms.برگشت_از_فروش_عمده)
            });

            // The id is 84. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_برگشت_از_فروش_عمده.GetHashCode(),
                strName = "لیست برگشت از فروش عمده",
                strText = "لیست برگشت از فروش عمده",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_برگشت_از_فروش_عمده)
            });

            // The id is 85. It continues the run, one before its end.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.طراحی_داشبورد_هوش_تجاری.GetHashCode(),
                strName = "طراحی داشبورد هوش تجاری",
                strText = "طراحی داشبورد هوش تجاری",
                EventOpenForm = E.FillEvents(null, enuForms.طراحی_داشبورد_هوش_تجاری)
            });

            // The id is 86, the end of the run from 77. It is followed by the second entry for 68.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.نمایش_داشبورد_هوش_تجاری.GetHashCode(),
                strName = "نمایش داشبورد هوش تجاری",
                strText = "نمایش داشبورد هوش تجاری",
                EventOpenForm = E.FillEvents(null, enuForms.نمایش_داشبورد_هوش_تجاری)
            });

            // The same id as the earlier menu-management entry (68), with a different name and
            // caption.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.مدیریت_منوها_فرم_ها.GetHashCode(),
                strName = "مدیرت منوها و فرم ها",
                strText = "مدیرت منوها و فرم ها",
                EventOpenForm = E.FillEvents(null, enuForms.مدیریت_منوها_فرم_ها)
            });

            // The id is 73. It is added after the second 68 entry, so the list holds 73 before 87
            // and 88.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعیین_سطوح_دسترسی.GetHashCode(),
                strName = "تعیین سطوح دسترسی",
                strText = "تعیین سطوح دسترسی",
                EventOpenForm = E.FillEvents(null, enuForms.تعیین_سطوح_دسترسی)
            });

            // The id is 88. It is added before لیست_کاربران (87), so this pair runs against id
            // order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_گروههای_کاربری.GetHashCode(),
                strName = "لیست گروه های کاربری",
                strText = "لیست گروه های کاربری",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_گروههای_کاربری)
            });

            // The id is 87, one below the entry added just before it.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_کاربران.GetHashCode(),
                strName = "لیست کاربران",
                strText = "لیست کاربران",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_کاربران)
            });




            // The id is 72. The enum member رسید_از_تولید (71) gets no entry here.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_رسیداز_تولیدها.GetHashCode(),
                strName = "لیست رسید از تولید",
                strText = "لیست رسید از تولید",
                EventOpenForm = E.FillEvents(null, enuForms.لیست_رسیداز_تولیدها)
            });

            // The id is 89. It follows 87 after the reversed 88 and 87 pair.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.اختصاص_گروه_کالا_به_انبار.GetHashCode(),
                strName = "اختصاص گروه های کالا به انبار",
                strText = "اختصاص گروه های کالا به انبار",
                EventOpenForm = E.FillEvents(null, enuForms.اختصاص_گروه_کالا_به_انبار)
            });

            // The id is 91. It is added before تعریف_مرکز_هزینه (90), another reversed pair.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_شناسنامه.GetHashCode(),
                strName = "تعریف شناسنامه",
                strText = "تعریف شناسنامه",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_شناسنامه)
            });


            // The id is 90, one below the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_مرکز_هزینه.GetHashCode(),
                strName = "تعریف مرکز هزینه",
                strText = "تعریف مرکز هزینه",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_مرکز_هزینه)
            });



            // The id is 92. It continues upward after the 91 and 90 swap.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.قیمت_گذاری_کالاها.GetHashCode(),
                strName = "قیمت گذاری کالا یا خدمات",
                strText = "قیمت گذاری کالا یا خدمات",
                EventOpenForm = E.FillEvents(null, enuForms.قیمت_گذاری_کالاها)
            });


            // The id is 115. It is placed between 92 and 70.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.انتخاب_قیمت_گذاری_فعال.GetHashCode(),
                strName = "انتخاب قیمت گذاری فعال",
                strText = "انتخاب قیمت گذاری فعال",
                EventOpenForm = E.FillEvents(null, enuForms.انتخاب_قیمت_گذاری_فعال)
            });

            // The id is 70. It sits far from 69 and 71. Its strName and strText are the same
            // literal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.بستن_فاکتورها.GetHashCode(),
                strName = "بستن فاکتورهای فروش",
                strText = "بستن فاکتورهای فروش",
                EventOpenForm = E.FillEvents(null, enuForms.بستن_فاکتورها)
            });

            // The id is 142. strName joins its first two letters into one word, while strText has
            // a space between them, so the two strings do not compare equal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باز_کردن_فاکتورهای_فروش.GetHashCode(),
                strName = "بازکردن فاکتورهای فروش",
                strText = "باز کردن فاکتورهای فروش",
                EventOpenForm = E.FillEvents(null, enuForms.باز_کردن_فاکتورهای_فروش)
            });

            // The id is 167. It is placed right after 142.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_کدهای_تخفیف_دار.GetHashCode(),
                strName = "گزارش کدهای تخفیف دار",
                strText = "گزارش کدهای تخفیف دار",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_کدهای_تخفیف_دار)
            });


            // The id is 168. It follows 167, so this pair stays in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_اشخاص_از_اکسل.GetHashCode(),
                strName = "تعریف اشخاص از اکسل",
                strText = "تعریف اشخاص از اکسل",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_اشخاص_از_اکسل)
            });



            // The id is 165. It is added after 167 and 168 even though its value is lower.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ورودی_اکسل_کالا.GetHashCode(),
                strName = "تعریف کالا از اکسل",
                strText = "تعریف کالا از اکسل",
                EventOpenForm = E.FillEvents(null, enuForms.ورودی_اکسل_کالا)
            });

            // The id is 169. It continues upward from 168, skipping back over the 165 entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.درخواست_کالا.GetHashCode(),
                strName = "فروش درخواست کالا",
                strText = "فروش درخواست کالا",
                EventOpenForm = E.FillEvents(null, enuForms.درخواست_کالا)
            });

            // The id is 170. It follows 169.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فرم_اقساط.GetHashCode(),
                strName = "فروش اقساط",
                strText = "فروش اقساط",
                EventOpenForm = E.FillEvents(null, enuForms.فرم_اقساط)
            });

            // The id is 175, the highest value in the low general range of the enum. After it the
            // method moves to entries whose member names carry the accounting prefix.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_رانندگان.GetHashCode(),
                strName = "گزارش رانندگان",
                strText = "گزارش رانندگان",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_رانندگان)
            });

            // حسابداری
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گروه_بندی_حسابهای_کل_و__معین.GetHashCode(),
                strName = "حسابداری گروه بندی کل و معین",
                strText = "حسابداری گروه بندی کل و معین",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گروه_بندی_حسابهای_کل_و__معین)
            });
            // The id is 95. It follows the 94 entry just above it.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گروه_بندی_حسابهای_تفصیل.GetHashCode(),
                strName = "حسابداری گروه بندی حساب های تفصیل",
                strText = "حسابداری گروه بندی حساب های تفصیل",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گروه_بندی_حسابهای_تفصیل)
            });

            // The id is 96. It continues the run from 94.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_مجموعه_ها.GetHashCode(),
                strName = "حسابداری لیست مجموعه ها",
                strText = "حسابداری لیست مجموعه ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_مجموعه_ها)
            });

            // The id is 97. It carries no accounting prefix in its member name but falls between
            // two accounting-prefixed ids, 96 and 98.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_پوز_بانکی.GetHashCode(),
                strName = "تعریف پوز بانکی",
                strText = "تعریف پوز بانکی",
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_پوز_بانکی)
            });

            // The id is 98. 94 to 98 are added consecutively.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_اسناد.GetHashCode(),
                strName = "حسابداری لیست اسناد",
                strText = "حسابداری لیست اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_اسناد)
            });
            // The id is 100. strName ends with a trailing space that strText lacks, so the two
            // differ by that one character.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_گزارش_اصلاحیات_صندوق.GetHashCode(),
                strName = "گزارش اصلاحیات صندوق ",
                strText = "گزارش اصلاحیات صندوق",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_گزارش_اصلاحیات_صندوق)
            });
            // The id is 140. It is placed between 100 and 143.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_گزارش_کلی_فروش_به_همراه_نحوه_تسویه_فاکتورها.GetHashCode(),
                strName = "فروش گزارش کلی فروش صندوقها همراه با تسویه",
                strText = "فروش گزارش کلی فروش صندوقها همراه با تسویه",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_گزارش_کلی_فروش_به_همراه_نحوه_تسویه_فاکتورها)
            });

            // The id is 143.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.انبار_گزارش_ITR.GetHashCode(),
                strName = "انبار گزارش شاخص ITR",
                strText = "گزارش شاخص ITR",
                EventOpenForm = E.FillEvents(null, enuForms.انبار_گزارش_ITR)
            });

            // The id is 146. It comes right after the 143 entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_گزارش_لاگ_پرینت_کاربران.GetHashCode(),
                strName = "فروش گزارش لاگ پرینت فاکتورهای کاربران",
                strText = "فروش گزارش لاگ پرینت فاکتورهای کاربران",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_گزارش_لاگ_پرینت_کاربران)
            });

            // The id is 147. It follows 146 in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فعال_غیرفعال_کردن_کالاها.GetHashCode(),
                strName = "فعال و غیرفعال کردن کالاها",
                strText = "فعال و غیرفعال کردن کالاها",
                EventOpenForm = E.FillEvents(null, enuForms.فعال_غیرفعال_کردن_کالاها)
            });

            // The id is 99. It is added well after 98 and 100, so the 98 to 100 stretch is split
            // across several positions.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_سند_جدید.GetHashCode(),
                strName = "حسابداری سند جدید",
                strText = "حسابداری سند جدید",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_سند_جدید)
            });
            // The id is 102. The enum also defines tiers 101 and 103 for this balance group, but
            // they are not added here.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ترازـکل.GetHashCode(),
                strName = "حسابداری تراز کل",
                strText = "حسابداری تراز کل",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ترازـکل)
            });
            // The id is 104. It follows 102, with 103 left out.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ترازـتفصیل.GetHashCode(),
                strName = "حسابداری تراز تفصیل",
                strText = "حسابداری تراز تفصیل",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ترازـتفصیل)
            });
            // The id is 105. The member name joins some words with a character other than the
            // underscore, while the strings use plain spaces. No Replace is applied here, so the
            // strings stay as written.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_عملکردـحسابـتفصیل.GetHashCode(),
                strName = "حسابداری عملکرد حساب تفصیل",
                strText = "حسابداری عملکرد حساب تفصیل",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_عملکردـحسابـتفصیل)
            });
            // The id is 106. It continues from 105.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_دفترـکلـمعین.GetHashCode(),
                strName = "حسابداری دفتر کل معین",
                strText = "حسابداری دفتر کل معین",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_دفترـکلـمعین)
            });
            // The id is 107. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_دفترـتفصیل.GetHashCode(),
                strName = "حسابداری دفتر تفصیل",
                strText = "حسابداری دفتر تفصیل",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_دفترـتفصیل)
            });
            // The id is 108. It ends the 104 to 108 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_دفترـروزنامه.GetHashCode(),
                strName = "حسابداری دفتر روزنامه",
                strText = "حسابداری دفتر روزنامه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_دفترـروزنامه)
            });
            // The id is 111. The next two entries are 110 and 109, so these three are added in
            // falling id order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_سندـافتتاحیه.GetHashCode(),
                strName = "حسابداری سند افتتاحیه",
                strText = "حسابداری سند افتتاحیه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_سندـافتتاحیه)
            });
            // The id is 110, one below the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_سندـاختتامیه.GetHashCode(),
                strName = "حسابداری سند اختتامیه",
                strText = "حسابداری سند اختتامیه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_سندـاختتامیه)
            });
            // The id is 109. It closes the falling sequence 111, 110, 109.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_بستنـحسابها.GetHashCode(),
                strName = "حسابداری بستن حسابها",
                strText = "حسابداری بستن حسابها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_بستنـحسابها)
            });
            // The id is 112. Rising order resumes here.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_انتقال_اسناد_سررسیددار.GetHashCode(),
                strName = "حسابداری انتقال اسناد سررسیددار",
                strText = "حسابداری انتقال اسناد سررسیددار",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_انتقال_اسناد_سررسیددار)
            });
            // The id is 113. It follows 112.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_اسناد_سررسیددار.GetHashCode(),
                strName = "حسابداری لیست اسناد سررسیددار",
                strText = "حسابداری لیست اسناد سررسیددار",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_اسناد_سررسیددار)
            });
            // The id is 114. It ends the 112 to 114 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ادغام_اسناد.GetHashCode(),
                strName = "حسابداری ادغام اسناد",
                strText = "حسابداری ادغام اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ادغام_اسناد)
            });

            // The id is 200, the first value of the accounting block in the enum.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_صورتهای_مالی.GetHashCode(),
                strName = "حسابداری صورتهای مالی",
                strText = "حسابداری صورتهای مالی",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_صورتهای_مالی)
            });

            // The id is 131. It is added right after 200, so values from the general and
            // accounting ranges are interleaved.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.انبار_عملیات_انبارگردانی.GetHashCode(),
                strName = "انبار عملیات انبارگردانی",
                strText = "انبار عملیات انبارگردانی",
                EventOpenForm = E.FillEvents(null, enuForms.انبار_عملیات_انبارگردانی)
            });


            // The id is 117. It is placed after 131.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_نحوه_تسویه_فاکتورها.GetHashCode(),
                strName = "گزارش نحوه تسویه فاکتورها",
                strText = "گزارش نحوه تسویه فاکتورها",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_نحوه_تسویه_فاکتورها)
            });

            // The id is 128. It sits between 117 and 222.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_فروش_فاکتورها_به_صورت_کلی.GetHashCode(),
                strName = "گزارش فاکتورهای فروش به صورت کلی",
                strText = "گزارش فاکتورهای فروش به صورت کلی",
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_فروش_فاکتورها_به_صورت_کلی)
            });


            // The id is 222. It falls inside the 200s accounting block of the enum even though its
            // member name carries no accounting prefix.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارشات_انبار_پیشرفت_فروش_فاکتور_خرید.GetHashCode(),
                strName = "گزارش پیشرفت فروش فاکتورهای خرید",
                strText = "گزارش پیشرفت فروش فاکتورهای خرید",
                EventOpenForm = E.FillEvents(null, enuForms.گزارشات_انبار_پیشرفت_فروش_فاکتور_خرید)
            });
            // The id is 151. It starts a short rising run of 151, 152 and 153.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.دپارتمان_کالا.GetHashCode(),
                strName = "دپارتمان کالا",
                strText = "دپارتمان کالا",
                EventOpenForm = E.FillEvents(null, enuForms.دپارتمان_کالا)
            });

            // The id is 152. It follows 151.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_مکانیزه_با_ترازو.GetHashCode(),
                strName = "فروش مکانیزه با بارکد ترازو",
                strText = "فروش مکانیزه با بارکد ترازو",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_مکانیزه_با_ترازو)
            });

            // The id is 153. It ends the run from 151.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_گزارش_تسهیلات_فاکتور_برحسب_مبلغ_کالا.GetHashCode(),
                strName = "باشگاه گزارش تسهیلات فاکتور بر حسب مبلغ کالا",
                strText = "باشگاه گزارش تسهیلات فاکتور بر حسب مبلغ کالا",
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_گزارش_تسهیلات_فاکتور_برحسب_مبلغ_کالا)
            });

            // The id is 157. It is followed by 158, so this pair stays in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.رانندگان_تنظیمات.GetHashCode(),
                strName = "رانندگان تنظیمات",
                strText = "رانندگان تنظیمات",
                EventOpenForm = E.FillEvents(null, enuForms.رانندگان_تنظیمات)
            });

            // The id is 158. It follows 157.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.رانندگان_عملیات.GetHashCode(),
                strName = "رانندگان عملیات",
                strText = "رانندگان عملیات",
                EventOpenForm = E.FillEvents(null, enuForms.رانندگان_عملیات)
            });


            // The id is 118. It sits between 158 and 123.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_جستجوی_اسناد.GetHashCode(),
                strName = "حسابداری جستجوی اسناد",
                strText = "حسابداری جستجوی اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_جستجوی_اسناد)
            });

            // The id is 123. Both strings keep an underscore between two words, and no Replace is
            // applied, so the underscore appears in the caption as written.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_مرتب_سازی_شماره_اسناد.GetHashCode(),
                strName = "حسابداری مرتب_سازی شماره اسناد",
                strText = "حسابداری مرتب_سازی شماره اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_مرتب_سازی_شماره_اسناد)
            });

            // The id is 125. From here 125, 126 and 127 are added in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_امضا_گروهی_اسناد_تایید_کننده.GetHashCode(),
                strName = "حسابداری امضا گروهی اسناد تایید کننده",
                strText = "حسابداری امضا گروهی اسناد تایید کننده",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_امضا_گروهی_اسناد_تایید_کننده)
            });
            // The id is 126. It continues from 125.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_امضا_گروهی_اسناد_کنترل_کننده.GetHashCode(),
                strName = "حسابداری امضا گروهی اسناد کنترل کننده",
                strText = "حسابداری امضا گروهی اسناد کنترل کننده",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_امضا_گروهی_اسناد_کنترل_کننده)
            });
            // The id is 127. It ends the 125 to 127 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_امضا_گروهی_اسناد_تصویب_کننده.GetHashCode(),
                strName = "حسابداری امضا گروهی اسناد تصویب کننده",
                strText = "حسابداری امضا گروهی اسناد تصویب کننده",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_امضا_گروهی_اسناد_تصویب_کننده)
            });


            // The id is 132. It follows 127, with 128 added earlier and 129 to 131 elsewhere or
            // not at all.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_شابلون.GetHashCode(),
                strName = "حسابداری شابلون",
                strText = "حسابداری شابلون",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_شابلون)
            });

            // The id is 133. It follows 132.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ارسال_فروش_به_مالی.GetHashCode(),
                strName = "حسابداری ارسال فروش به مالی",
                strText = "حسابداری ارسال فروش به مالی",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ارسال_فروش_به_مالی)
            });

            // The id is 138. Its strings use different wording from the member name, so searching
            // the catalogue by a phrase taken from the member name will not find it.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ارسال_بهای_تمام_شده_فروش_به_مالی.GetHashCode(),
                strName = "حسابداری صدور سند بهای کالای فروش رفته",
                strText = "حسابداری صدور سند بهای کالای فروش رفته",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ارسال_بهای_تمام_شده_فروش_به_مالی)
            });

            // The id is 139. It follows 138.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ارسال_اسناد_انبار_به_مالی.GetHashCode(),
                strName = "حسابداری ارسال انبار به مالی",
                strText = "حسابداری ارسال انبار به مالی",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ارسال_اسناد_انبار_به_مالی)
            });

            // The id is 201. 200 was added earlier. From here ids 201 to 218 are added in an
            // unbroken rising run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_تنظیمات.GetHashCode(),
                strName = "حسابداری تنظیمات",
                strText = "حسابداری تنظیمات",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_تنظیمات)
            });

            // The id is 202. It continues the run from 201.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ثبت_دائم_اسناد.GetHashCode(),
                strName = "حسابداری ثبت دائم اسناد",
                strText = "حسابداری ثبت دائم اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ثبت_دائم_اسناد)
            });

            // The id is 203. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_برگشت_ثبت_دائم_اسناد.GetHashCode(),
                strName = "حسابداری برگشت ثبت دائم اسناد",
                strText = "حسابداری برگشت ثبت دائم اسناد",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_برگشت_ثبت_دائم_اسناد)
            });

            // The id is 204. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_فروشگاه_ها.GetHashCode(),
                strName = "حسابداری گردش حساب فروشگاه ها",
                strText = "حسابداری گردش حساب فروشگاه ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_فروشگاه_ها)
            });
            // The id is 205. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_انبار_ها.GetHashCode(),
                strName = "حسابداری گردش حساب انبار ها",
                strText = "حسابداری گردش حساب انبار ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_انبار_ها)
            });
            // The id is 206. strText is one character shorter than strName at its start, so the
            // two strings differ and the caption does not begin the same way as the name.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_صندوق_های_فروش.GetHashCode(),
                strName = "حسابداری گردش حساب صندوق های فروش",
                strText = "سابداری گردش حساب صندوق های فروش",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_صندوق_های_فروش)
            });
            // The id is 207. It continues the run from 201.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_بانک_های_فروش.GetHashCode(),
                strName = "حسابداری گردش حساب بانک های فروش",
                strText = "حسابداری گردش حساب بانک های فروش",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_بانک_های_فروش)
            });
            // The id is 208. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_صندوق_ها_خزانه.GetHashCode(),
                strName = "حسابداری گردش حساب صندوق ها خزانه",
                strText = "حسابداری گردش حساب صندوق ها خزانه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_صندوق_ها_خزانه)
            });
            // The id is 209. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_بانک_ها_خزانه.GetHashCode(),
                strName = "حسابداری گردش حساب بانک ها خزانه",
                strText = "حسابداری گردش حساب بانک ها خزانه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_بانک_ها_خزانه)
            });
            // The id is 210. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_اشخاص.GetHashCode(),
                strName = "حسابداری گردش حساب اشخاص",
                strText = "حسابداری گردش حساب اشخاص",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_اشخاص)
            });
            // The id is 211. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_تامین_کنندگان.GetHashCode(),
                strName = "حسابداری گردش حساب تامین کنندگان",
                strText = "حسابداری گردش حساب تامین کنندگان",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_تامین_کنندگان)
            });
            // The id is 212. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_فروشندگان.GetHashCode(),
                strName = "حسابداری گردش حساب فروشندگان",
                strText = "حسابداری گردش حساب فروشندگان",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_فروشندگان)
            });
            // The id is 213. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_مراکز_هزینه.GetHashCode(),
                strName = "حسابداری گردش حساب مراکز هزینه",
                strText = "حسابداری گردش حساب مراکز هزینه",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_مراکز_هزینه)
            });
            // The id is 214. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_شناسنامه_ها.GetHashCode(),
                strName = "حسابداری گردش حساب شناسنامه ها",
                strText = "حسابداری گردش حساب شناسنامه ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_شناسنامه_ها)
            });
            // The id is 215. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_سازمان_ها.GetHashCode(),
                strName = "حسابداری گردش حساب سازمان ها",
                strText = "حسابداری گردش حساب سازمان ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_سازمان_ها)
            });
            // The id is 216. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_کالا_ها.GetHashCode(),
                strName = "حسابداری گردش حساب کالا ها",
                strText = "حسابداری گردش حساب کالا ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_کالا_ها)
            });
            // The id is 217. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_انتقال_اسناد_از_سال_مالی_گذشته.GetHashCode(),
                strName = "حسابداری انتقال اسناد از سال مالی گذشته",
                strText = "حسابداری انتقال اسناد از سال مالی گذشته",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_انتقال_اسناد_از_سال_مالی_گذشته)
            });

            // The id is 218, the end of the run from 201. The next entry is 220, because 219 is
            // added later inside the treasury region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_مرتب_سازی_عطف.GetHashCode(),
                strName = "حسابداری مرتب سازی عطف",
                strText = "حسابداری مرتب سازی عطف",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_مرتب_سازی_عطف)
            });

            // The id is 220. The alias FrmInputFromExcell has this same value, so an entry built
            // from either member would carry id 220.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_ورودی_اکسل_کدینگ_کل_و_معین.GetHashCode(),
                strName = "حسابداری ورودی اکسل کدینگ کل و معین",
                strText = "حسابداری ورودی اکسل کدینگ کل و معین",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_ورودی_اکسل_کدینگ_کل_و_معین)
            });

            // The id is 230, the highest value in the accounting block.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گزارشات_قانونی.GetHashCode(),
                strName = "حسابداری گزارشات قانونی",
                strText = "حسابداری گزارشات قانونی",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گزارشات_قانونی)
            });

            // The id is 134.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.بستن_سال_مالی.GetHashCode(),
                strName = "بستن سال مالی",
                strText = "بستن سال مالی",
                EventOpenForm = E.FillEvents(null, enuForms.بستن_سال_مالی)
            });


            
            
            
            #region خزانه داری


            // Treasury entries take ids from 400 to 416. Their order here differs from the numeric
            // order. For example, receipt (406) is added before payment (405).
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تعریف_صندوق_ها.GetHashCode(),
                strName = "خزانه داری تعریف صندوق",
                strText = "خزانه داری تعریف صندوق",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تعریف_صندوق_ها)
            });

            // The id is 401. It follows 400 in rising order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تعریف_حساب_ها.GetHashCode(),
                strName = "خزانه داری تعریف حساب",
                strText = "خزانه داری تعریف حساب",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تعریف_حساب_ها)
            });

            // The id is 402. It continues the run from 400.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تعریف_دسته_چک.GetHashCode(),
                strName = "خزانه داری تعریف دسته چک",
                strText = "خزانه داری تعریف دسته چک",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تعریف_دسته_چک)
            });

            // The id is 403. It continues the same run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تعریف_بابت.GetHashCode(),
                strName = "خزانه داری تعریف بابت",
                strText = "خزانه داری تعریف بابت",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تعریف_بابت)
            });

            // The id is 404. After it the order switches to 406 before 405.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تعریف_پروژه.GetHashCode(),
                strName = "خزانه داری تعریف پروژه",
                strText = "خزانه داری تعریف پروژه",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تعریف_پروژه)
            });

            // The id is 406, added before 405.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_عملیات_دریافت.GetHashCode(),
                strName = "خزانه داری عملیات دریافت",
                strText = "خزانه داری عملیات دریافت",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_عملیات_دریافت)
            });

            // The id is 405, one below the previous entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_عملیات_پرداخت.GetHashCode(),
                strName = "خزانه داری عملیات پرداخت",
                strText = "خزانه داری عملیات پرداخت",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_عملیات_پرداخت)
            });

            // The id is 407. Rising order resumes here and continues to 414.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_عملیات_نقل_و_انتقال.GetHashCode(),
                strName = "خزانه داری عملیات نقل و انتقال",
                strText = "خزانه داری عملیات نقل و انتقال",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_عملیات_نقل_و_انتقال)
            });

            // The id is 408. It continues the run from 407.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_چک_پرداختنی.GetHashCode(),
                strName = "خزانه داری عملیات چک پرداختنی",
                strText = "خزانه داری عملیات چک پرداختنی",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_چک_پرداختنی)
            });

            // The id is 409. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_چک_دریافتنی.GetHashCode(),
                strName = "خزانه داری عملیات چک دریافتنی",
                strText = "خزانه داری عملیات چک دریافتنی",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_چک_دریافتنی)
            });

            // The id is 410. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_راس_گیری.GetHashCode(),
                strName = "خزانه داری عملیات راس گیری",
                strText = "خزانه داری عملیات راس گیری",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_راس_گیری)
            });

            // The id is 411. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_گزارش_حساب_بانک.GetHashCode(),
                strName = "خزانه داری گزارش حساب بانک",
                strText = "خزانه داری گزارش حساب بانک",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_گزارش_حساب_بانک)
            });

            // The id is 412. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_گزارش_حساب_صندوق.GetHashCode(),
                strName = "خزانه داری گزارش حساب صندوق",
                strText = "خزانه داری گزارش حساب صندوق",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_گزارش_حساب_صندوق)
            });

            // The id is 413. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_گزارش_چکهای_صادره.GetHashCode(),
                strName = "خزانه داری گزارش چک های صادره",
                strText = "خزانه داری گزارش چک های صادره",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_گزارش_چکهای_صادره)
            });

            // The id is 414. This is the last treasury entry in this region; 415 and 416 are added
            // later inside the customer-club region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_تنظیمات.GetHashCode(),
                strName = "خزانه داری تنظیمات",
                strText = "خزانه داری تنظیمات",
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_تنظیمات)
            });

            // This entry sits inside the treasury region, but its id (141) belongs to the low
            // sales range. The region only groups lines here and does not constrain ids.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_اختصاص_کالا_به_فروشنده.GetHashCode(),
                strName = "فروش اختصاص کالا به فروشنده",
                strText = "فروش اختصاص کالا به فروشنده",
                EventOpenForm = E.FillEvents(null, enuForms.فروش_اختصاص_کالا_به_فروشنده)
            });

            // Accounting ids 219, 221, 223, 224 and 227 are added inside this region too.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_اسناد_حذف_شده.GetHashCode(),
                strName = "حسابداری لیست اسناد حذف شده",
                strText = "حسابداری لیست اسناد حذف شده",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_اسناد_حذف_شده)
            });

            // The id is 221. It follows 219, with 220 added earlier outside this region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_بازسازی_اسناد_بهای_تمام_شده.GetHashCode(),
                strName = "حسابداری بازسازی اسناد بهای تمام شده",
                strText = "حسابداری بازسازی اسناد بهای تمام شده",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_بازسازی_اسناد_بهای_تمام_شده)
            });

            // The id is 223. It follows 221, with 222 added earlier.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_جابجایی_حسابها.GetHashCode(),
                strName = "حسابداری جابجایی حساب ها",
                strText = "حسابداری جابجایی حساب ها",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_جابجایی_حسابها)
            });

            // The id is 224. It follows 223.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_تعیین_دسترسی_به_کدینگ_حسابداری.GetHashCode(),
                strName = "حسابداری تعیین دسترسی به کدینگ حسابداری",
                strText = "حسابداری تعیین دسترسی به کدینگ حسابداری",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_تعیین_دسترسی_به_کدینگ_حسابداری)
            });

            // The id is 227. 225 and 226 are added later, inside the customer-club region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_گردش_حساب_بافیلتر_نوع_حساب.GetHashCode(),
                strName = "حسابداری گردش حساب با فیلتر نوع",
                strText = "حسابداری گردش حساب با فیلتر نوع",
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_گردش_حساب_بافیلتر_نوع_حساب)
            });

            #endregion

            #region حقوق و دستمزد

            // From here on, the names are written with underscores and turned into spaces when the
            // entry is built. For example, "حقوق_دستمزد_کسور" becomes "حقوق دستمزد کسور". Replace
            // swaps every '_' and leaves strings without underscores unchanged.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_تنطیمات_مالیات.GetHashCode(),
                strName = "حقوق_دستمزد_تنظیمات_مالیات".Replace('_',' '),
                strText = "حقوق_دستمزد_تنظیمات_مالیات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_تنطیمات_مالیات)
            });

            // The id is 504. It is added after 505, and the payroll entries that follow come in a
            // mixed order. Every payroll value from 500 to 518 still gets exactly one entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_تنظیمات_بیمه.GetHashCode(),
                strName = "حقوق_دستمزد_تنظیمات_بیمه".Replace('_',' '),
                strText = "حقوق_دستمزد_تنظیمات_بیمه".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_تنظیمات_بیمه)
            });
            // The id is 513. It is followed by 512, another falling step.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_ثبت_سند_مالی.GetHashCode(),
                strName = "حقوق_دستمزد_ثبت_سند_مالی".Replace('_',' '),
                strText = "حقوق_دستمزد_ثبت_سند_مالی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_ثبت_سند_مالی)
            });

            // The id is 512. It is placed after 513.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_ثبت_کارکرد.GetHashCode(),
                strName = "حقوق_دستمزد_ثبت_کارکرد".Replace('_',' '),
                strText = "حقوق_دستمزد_ثبت_کارکرد".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_ثبت_کارکرد)
            });

            // The id is 510. The blank line inside the initializer has no effect on the entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_عملکردها.GetHashCode(),
                strName = "حقوق_دستمزد_عملکردها".Replace('_',' '),
                strText = "حقوق_دستمزد_عملکردها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_عملکردها)

            });
            // The id is 511. It follows 510.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیست_احکام.GetHashCode(),
                strName = "حقوق_دستمزد_لیست_احکام".Replace('_',' '),
                strText = "حقوق_دستمزد_لیست_احکام".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیست_احکام)
            });

            // The id is 514. It is placed here, well before 515 to 518.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیست_دوره_ها.GetHashCode(),
                strName = "حقوق_دستمزد_لیست_دوره_ها".Replace('_',' '),
                strText = "حقوق_دستمزد_لیست_دوره_ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیست_دوره_ها)
            });
            // The id is 506. After it come 503, 501, 500 and 502.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیست_پرسنل.GetHashCode(),
                strName = "حقوق_دستمزد_لیست_پرسنل".Replace('_',' '),
                strText = "حقوق_دستمزد_لیست_پرسنل".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیست_پرسنل)
            });

            // The id is 503. It is added before the 500 to 502 entries.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیستهای_بانک_ها.GetHashCode(),
                strName = "حقوق_دستمزد_لیستهای_بانک_ها".Replace('_',' '),
                strText = "حقوق_دستمزد_لیستهای_بانک_ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیستهای_بانک_ها)
            });

            // The id is 501. It comes before 500.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیستهای_بیمه.GetHashCode(),
                strName = "حقوق_دستمزد_لیستهای_بیمه".Replace('_',' '),
                strText = "حقوق_دستمزد_لیستهای_بیمه".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیستهای_بیمه)
            });

            // The id is 500, the lowest payroll value, added well into the payroll block.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیستهای_حقوق.GetHashCode(),
                strName = "حقوق_دستمزد_لیستهای_حقوق".Replace('_',' '),
                strText = "حقوق_دستمزد_لیستهای_حقوق".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیستهای_حقوق)
            });

            // The id is 502. It follows 500.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_لیستهای_مالیات.GetHashCode(),
                strName = "حقوق_دستمزد_لیستهای_مالیات".Replace('_',' '),
                strText = "حقوق_دستمزد_لیستهای_مالیات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_لیستهای_مالیات)
            });

            // The id is 507. From here 507, 508 and 509 are added in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_مزایای_دائم.GetHashCode(),
                strName = "حقوق_دستمزد_مزایای_دائم".Replace('_',' '),
                strText = "حقوق_دستمزد_مزایای_دائم".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_مزایای_دائم)
            });

            // The id is 508. It continues from 507.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_مزایای_موقت.GetHashCode(),
                strName = "حقوق_دستمزد_مزایای_موقت".Replace('_',' '),
                strText = "حقوق_دستمزد_مزایای_موقت".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_مزایای_موقت)
            });

            // The id is 509, the value the existing Replace example refers to.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_کسور.GetHashCode(),
                strName = "حقوق_دستمزد_کسور".Replace('_',' '),
                strText = "حقوق_دستمزد_کسور".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_کسور)
            });

            // The id is 515. From here 515 to 518 are added in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_گزارش_فیش_حقوقی.GetHashCode(),
                strName = "حقوق_دستمزد_گزارش_فیش_حقوقی".Replace('_',' '),
                strText = "حقوق_دستمزد_گزارش_فیش_حقوقی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_گزارش_فیش_حقوقی)
            });

            // The id is 516. It continues from 515.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_گزارش_لیستهای_حقوقی.GetHashCode(),
                strName = "حقوق_دستمزد_گزارش_لیستهای_حقوقی".Replace('_',' '),
                strText = "حقوق_دستمزد_گزارش_لیستهای_حقوقی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_گزارش_لیستهای_حقوقی)
            });

            // The id is 517. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_گزارش_مزایا.GetHashCode(),
                strName = "حقوق_دستمزد_گزارش_مزایا".Replace('_',' '),
                strText = "حقوق_دستمزد_گزارش_مزایا".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_گزارش_مزایا)
            });

            // The id is 518, the highest payroll value.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حقوق_دستمزد_گزارش_کسور.GetHashCode(),
                strName = "حقوق_دستمزد_گزارش_کسور".Replace('_',' '),
                strText = "حقوق_دستمزد_گزارش_کسور".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حقوق_دستمزد_گزارش_کسور)
            });

            // The id is 800. It is outside the 500 to 518 payroll run, even though this entry is
            // declared with the payroll block.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.کارتابل_اداری.GetHashCode(),
                strName = "کارتابل اداری".Replace('_',' '),
                strText = "کارتابل اداری".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.کارتابل_اداری)
            });

            // Production ids run from 900 to 906.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_لیست_فرمول_ها.GetHashCode(),
                strName = "تولید لیست فرمول ها".Replace('_',' '),
                strText = "تولید لیست فرمول ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_لیست_فرمول_ها)
            });
            // The name is written with spaces and the caption with underscores. After Replace,
            // both read the same.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_فرمول_جدید.GetHashCode(),
                strName = "تولید فرمول جدید".Replace('_',' '),
                strText = "تولید_فرمول_جدید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_فرمول_جدید)
            });
            // The id is 902. It follows 900 and 901 in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_لیست_عملیاتهای_تولید.GetHashCode(),
                strName = "تولید_لیست_عملیاتهای_تولید".Replace('_',' '),
                strText = "تولید_لیست_عملیاتهای_تولید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_لیست_عملیاتهای_تولید)
            });

            // The id is 903. It continues the production run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_عملیات_تولید_جدید.GetHashCode(),
                strName = "تولید_عملیات_تولید_جدید".Replace('_',' '),
                strText = "تولید_عملیات_تولید_جدید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_عملیات_تولید_جدید)
            });

            // The id is 904. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_گزارش_تولیدات.GetHashCode(),
                strName = "تولید_گزارش_تولیدات".Replace('_',' '),
                strText = "تولید_گزارش_تولیدات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_گزارش_تولیدات)
            });

            // The id is 905. Its strings read differently from its member name, so the caption
            // cannot be recovered from the member.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_گزارش_تولیدات_جدید.GetHashCode(),
                strName = "تولید گزارش تولید فرمت جدید".Replace('_',' '),
                strText = "تولید گزارش تولید فرمت جدید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_گزارش_تولیدات_جدید)
            });

            // The id is 906, the last production value. Every value from 900 to 906 gets exactly
            // one entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تولید_گزارش_مانده_خط_تولید.GetHashCode(),
                strName = "تولید گزارش مانده خط تولید".Replace('_',' '),
                strText = "تولید گزارش مانده خط تولید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تولید_گزارش_مانده_خط_تولید)
            });
            #endregion


            #region "باشگاه مشتریان"
            // Customer-club ids start at 1001.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_پلکان_باشگاه_مشتریان.GetHashCode(),
                strName = "باشگاه پلکان".Replace('_',' '),
                strText = "باشگاه پلکان".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_پلکان_باشگاه_مشتریان)
            });

            // strName contains explicit invisible control characters after the visible text, while
            // strText does not. The two strings do not compare equal, even though they display
            // alike.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_1_باشگاه_مشتریان.GetHashCode(),
                strName = "باشگاه پلکان سطح یک\u200C\u200D\u200E".Replace('_',' '),
                strText = "باشگاه پلکان سطح یک".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_1_باشگاه_مشتریان)
            });
            // The id is 1003. It follows 1002 in order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_2_باشگاه_مشتریان.GetHashCode(),
                strName = "باشگاه پلکان سطح دو".Replace('_',' '),
                strText = "باشگاه پلکان سطح دو".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_2_باشگاه_مشتریان)
            });

            // The id is 1004. It continues the run from 1001.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_3_باشگاه_مشتریان.GetHashCode(),
                strName = "باشگاه پلکان سطح سه".Replace('_',' '),
                strText = "باشگاه پلکان سطح سه".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تعریف_پلکان__تخفیفات_شبکه_ای_سطح_3_باشگاه_مشتریان)
            });

            // The id is 1005. After it the order jumps to 1010.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_سناریو_تسهیلات_ردیفی_کالا.GetHashCode(),
                strName = "باشگاه سناریو تسهیلات ردیفی کالا".Replace('_',' '),
                strText = "باشگاه سناریو تسهیلات ردیفی کالا".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_سناریو_تسهیلات_ردیفی_کالا)
            });
            // The id is 1010. It is added before 1007, 1008 and 1009.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_ساخت_پیام.GetHashCode(),
                strName = "باشگاه ساخت پیام".Replace('_',' '),
                strText = "باشگاه ساخت پیام".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_ساخت_پیام)
            });
            // The id is 1007. It follows the 1010 entry.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_سرویسهای_پیامکی.GetHashCode(),
                strName = "باشگاه سرویس های پیامکی".Replace('_',' '),
                strText = "باشگاه سرویس های پیامکی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_سرویسهای_پیامکی)
            });
            // The id is 1008. It follows 1007.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_ارسال_پیام_انبوه.GetHashCode(),
                strName = "باشگاه ارسال پیام انبوه".Replace('_',' '),
                strText = "باشگاه ارسال پیام انبوه".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_ارسال_پیام_انبوه)
            });
            // The id is 1009. It ends the 1007 to 1009 run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_ارسال_پیام_هدفمند_متغیر.GetHashCode(),
                strName = "باشگاه ارسال پیام هدفمند متغیر".Replace('_',' '),
                strText = "باشگاه ارسال پیام هدفمند متغیر".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_ارسال_پیام_هدفمند_متغیر)
            });

            // The id is 1011. strName and strText differ by one letter and a space in the middle
            // word, so they do not compare equal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_لیست_پیامهای_ارسالی.GetHashCode(),
                strName = "باشگاه لیست پبام های ارسالی".Replace('_',' '),
                strText = "باشگاه لیست پیامهای ارسالی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_لیست_پیامهای_ارسالی)
            });
            // The id is 1012. Here name and caption are the same literal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_لیست_پیامهای_دریافتی.GetHashCode(),
                strName = "باشگاه لیست پیام های دریافتی".Replace('_',' '),
                strText = "باشگاه لیست پیام های دریافتی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_لیست_پیامهای_دریافتی)
            });

            // The id is 1013. It follows 1012.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_تنظیمات_پنل_پیامک.GetHashCode(),
                strName = "باشگاه تنظیمات پنل پیامکی".Replace('_',' '),
                strText = "باشگاه تنظیمات پنل پیامکی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_تنظیمات_پنل_پیامک)
            });

            // The id is 1006. In the enum, this value is declared out of sequence, after 1014.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_تنظیمات_سرور_پیامک.GetHashCode(),
                strName = "باشگاه تنظیمات سرویس ها".Replace('_',' '),
                strText = "باشگاه تنظیمات سرویس ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_تنظیمات_سرور_پیامک)
            });

            // The id is 1014. It comes after 1006 in this list, matching the enum's own
            // declaration order.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_شارژ_حساب.GetHashCode(),
                strName = "باشگاه شارژ حساب".Replace('_',' '),
                strText = "باشگاه شارژ حساب".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_شارژ_حساب)
            });
            // The id is 1023. It is placed between 1014 and 1015.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_شارژ_کارتهای_بدون_نام.GetHashCode(),
                strName = "باشگاه شارژ کارت بدون نام".Replace('_',' '),
                strText = "باشگاه شارژ کارت بدون نام".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_شارژ_کارتهای_بدون_نام)
            });
            // The id is 1015. Rising order resumes from here to 1019.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_جستجوی_پیشرفته.GetHashCode(),
                strName = "باشگاه جستجوی پیشرفته اشخاص".Replace('_',' '),
                strText = "باشگاه جستجوی پیشرفته اشخاص".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_جستجوی_پیشرفته)
            });
            // The id is 1016. It continues from 1015.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_نظرسنجی_آفلاین.GetHashCode(),
                strName = "باشگاه نظرسنجی آفلاین".Replace('_',' '),
                strText = "باشگاه نظرسنجی آفلاین".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_نظرسنجی_آفلاین)
            });
            // The id is 1017. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_تگ_گذاری.GetHashCode(),
                strName = "باشگاه تگ گذاری".Replace('_',' '),
                strText = "باشگاه تگ گذاری".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_تگ_گذاری)
            });
            // The id is 1018. It continues the run.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_تگ_گذاری_گروه_بندی.GetHashCode(),
                strName = "باشگاه تگ گذاری گروه بندی".Replace('_',' '),
                strText = "باشگاه تگ گذاری گروه بندی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_تگ_گذاری_گروه_بندی)
            });
            // The id is 1019. It is followed by 1020.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_تنظیمات_کالرآیدی.GetHashCode(),
                strName = "باشگاه تنظیمات کالرآیدی".Replace('_',' '),
                strText = "باشگاه تنظیمات کالرآیدی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_تنظیمات_کالرآیدی)
            });
            // strName ends with a trailing space that strText lacks, so the two strings differ by
            // that character.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_لیست_تماسها.GetHashCode(),
                strName = "باشگاه لیست تماسها ".Replace('_',' '),
                strText = "باشگاه لیست تماسها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_لیست_تماسها)
            });
            // The id is 1021. As with the 1020 entry, strName ends with a trailing space that
            // strText lacks.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_گزارش_لیست_تسهیلاتها.GetHashCode(),
                strName = "باشگاه گزارش تسهیلات ".Replace('_',' '),
                strText = "باشگاه گزارش تسهیلات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_گزارش_لیست_تسهیلاتها)
            });
            // The id is 1022. strName again has a trailing space missing from strText.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_کدهای_تخفیف_دار.GetHashCode(),
                strName = "باشگاه کدهای تخفیف دار ".Replace('_',' '),
                strText = "باشگاه کدهای تخفیف دار".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_کدهای_تخفیف_دار)
            });
            // The id is 1024. It follows 1022, with 1023 added earlier.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_سیاه_پیامک.GetHashCode(),
                strName = "لیست سیاه پیامک".Replace('_',' '),
                strText = "لیست سیاه پیامک".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.لیست_سیاه_پیامک)
            });
            // The id is 1025. After it, the next entries leave the 1000s range.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.باشگاه_مشتریان_سرویس_ساز.GetHashCode(),
                strName = "باشگاه مشتریان سرویس ساز".Replace('_',' '),
                strText = "باشگاه مشتریان سرویس ساز".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.باشگاه_مشتریان_سرویس_ساز)
            });

            // Entries from here on carry accounting (225, 226, 228, 229) and treasury (415, 416)
            // ids, even though they sit inside the customer-club region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_حواله_ها.GetHashCode(),
                strName = "حسابداری لیست حواله ها".Replace('_',' '),
                strText = "حسابداری لیست حواله ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_حواله_ها)
            });
            // The id is 226. It follows 225.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_حواله_جدید.GetHashCode(),
                strName = "حسابداری حواله جدید".Replace('_',' '),
                strText = "حسابداری حواله جدید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_حواله_جدید)
            });
            // The id is 416. It is added before 415.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_چک_دریافتی_اول_دوره.GetHashCode(),
                strName = "خزانه داری چک دریافتی اول دوره".Replace('_',' '),
                strText = "خزانه داری چک دریافتی اول دوره".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_چک_دریافتی_اول_دوره)
            });
            // The id is 415. With this entry, all treasury values from 400 to 416 have been
            // registered.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.خزانه_داری_چک_پرداختی_اول_دوره.GetHashCode(),
                strName = "خزانه داری چک پرداختی اول دوره".Replace('_',' '),
                strText = "خزانه داری چک پرداختی اول دوره".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.خزانه_داری_چک_پرداختی_اول_دوره)
            });



            // The id is 229. It is added before 228.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_قرارداد_جدید.GetHashCode(),
                strName = "حسابداری قرارداد جدید".Replace('_',' '),
                strText = "حسابداری قرارداد جدید".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_قرارداد_جدید)
            });
            // The id is 228. With this entry, every accounting value from 200 to 230 has been
            // registered.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.حسابداری_لیست_قراردادها.GetHashCode(),
                strName = "حسابداری لیست قرارداد ها".Replace('_',' '),
                strText = "حسابداری لیست قرارداد ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.حسابداری_لیست_قراردادها)
            });
            // The caption holds a zero-width non-joiner between the two words, while the name uses
            // a plain space. The two render differently in joined script and do not compare equal.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_تماس_ها.GetHashCode(),
                strName = "گزارش تماس ها".Replace('_',' '),
                strText = "گزارش تماس\u200C ها".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_تماس_ها)
            });
            // The id is 1027. It follows 1026.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.فروش_پکیج_ساز_بارکد.GetHashCode(),
                strName = "فروش پکیج ساز بارکدی".Replace('_',' '),
                strText = "فروش پکیج ساز بارکدی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.فروش_پکیج_ساز_بارکد)
            });
            // The id is 1028. Its caption puts words in a different order from the member name.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تنظیمات_سامانه_مودیان.GetHashCode(),
                strName = "سامانه مودیان تنظیمات".Replace('_',' '),
                strText = "سامانه مودیان تنظیمات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تنظیمات_سامانه_مودیان)
            });
            // The id is 1029, the last entry inside the customer-club region.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.ارسال_اطلاعات_به_سامانه_مودیان.GetHashCode(),
                strName = "سامانه مودیان ارسال اطلاعات".Replace('_',' '),
                strText = "سامانه مودیان ارسال اطلاعات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.ارسال_اطلاعات_به_سامانه_مودیان)
            });
            #endregion
            // The id is 1030. It is declared after the customer-club region closes, but its value
            // continues that region's numbering.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.لیست_کالا_ها_همراه_با_خصوصیت_و_موجودی.GetHashCode(),
                strName = "لیست کالاها همراه با خصوصیت و موجودی".Replace('_',' '),
                strText = "لیست کالاها همراه با خصوصیت و موجودی".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.لیست_کالا_ها_همراه_با_خصوصیت_و_موجودی)
            });
            // The id is 1031. It follows 1030.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.گزارش_تعداد_مراجعه_مشتریان_در_شعب.GetHashCode(),
                strName = "گزارش تعداد مراجعه مشتریان در شعب".Replace('_',' '),
                strText = "گزارش تعداد مراجعه مشتریان در شعب".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.گزارش_تعداد_مراجعه_مشتریان_در_شعب)
            });
            // The id is 1032, the highest id added by this method.
            lsForms.Add(new ClsSyConstants.treeNodeProperty()
            {
                dcidDomainForm = enuForms.تغییر_گروه_کالاها.GetHashCode(),
                strName = "تغییر گروه محصولات".Replace('_',' '),
                strText = "تغییر گروه محصولات".Replace('_',' '),
                EventOpenForm = E.FillEvents(null, enuForms.تغییر_گروه_کالاها)
            });
        }




        /// <summary>
        /// This is the single shared instance. GetLsForms returns this same object instead of a
        /// copy, so a later call clears and refills a list that an earlier caller may still hold.
        /// </summary>
        public static List<ClsSyConstants.treeNodeProperty> lsForms = new List<ClsSyConstants.treeNodeProperty>();

        /// <summary>
        /// Always rebuilds before returning, so each call creates new handlers bound to the given
        /// form. The returned reference is the static list itself.
        /// </summary>
        public static List<ClsSyConstants.treeNodeProperty> GetLsForms(Form frm)
        {
            // frm is passed straight through with no check of its own. Whatever ClsEvents receives
            // as the main window comes from this argument.
            FillLsForms(frm);
            // The list is returned only after FillLsForms has finished, so a caller never receives
            // a half-filled list from this call. It does receive the same object that the next
            // call will clear.
            return lsForms;


        }









        #region Enume
        /// <summary>
        /// These are the fixed screen ids. The numeric values, not the member names, become
        /// dcidDomainForm, so changing a value changes the id every entry and consumer sees. Values
        /// are assigned explicitly and are not contiguous. The blocks are roughly 1 to 175 for
        /// general screens, 200s for accounting, 400s for treasury, 500s for payroll, 800, 900s for
        /// production and 1000s for the customer club.
        /// </summary>
        public enum enuForms : int
        {
            /// <summary>
            /// Starts at 1. No member has the value 0, so default(enuForms) does not match any
            /// named screen.
            /// </summary>
            رسید_انبار = 1,
            /// <summary>
            /// Values 1 to 73 are numbered one apart in declaration order with no gaps. For
            /// example, the member after 45 is 46, even with the blank line between them.
            /// </summary>
            لیست_رسید_انبار = 2,
            برگشت_از_رسید = 3,
            لیست_برگشت_از_رسیدها = 4,
            /// <summary>
            /// Value 5. Its entry is the first one FillLsForms adds.
            /// </summary>
            گروه_اشخاص = 5,
            /// <summary>
            /// Value 6. Its entry is the second one added.
            /// </summary>
            لیست_اشخاص = 6,
            /// <summary>
            /// Value 7. Its entry is the one whose caption differs from its name.
            /// </summary>
            لیست_فروشگاه = 7,
            لیست_انبارها = 8,
            تعریف_گروه_کالا = 9,
            تعریف_واحد_کالا = 10,
            تعریف_کالا = 11,
            لیست_تامین_کننده = 12,
            تامین_کننده_جدید = 13,
            لیست_سازمانها = 14,
            سازمان_جدید = 15,
            لیست_بن_ها = 16,
            بن_جدید = 17,
            لیست_ایستگاه_های_کاری = 18,
            تعریف_صندوق = 19,
            لیست_نقل_و_انتقال = 20,
            نقل_و_انتقال_جدید = 21,
            حواله_به_فروشگاه = 22,
            لیست_حواله_به_فروشگاه = 23,
            برگشت_از_فروشگاه = 24,
            لیست_برگشت_از_فروشگاه = 25,
            نقل_انتقال_فروشگاهی = 26,
            لیست_نقل_و_انتقال_فروشگاهی = 27,
            حواله_به_تولید = 28,
            لیست_حواله_به_تولید = 29,
            برگشت_از_تولید = 30,
            لیست_برگشت_از_تولید = 31,
            موجودی_اول_دوره = 32,
            لیست_موجودی_اول_دوره = 33,
            تعدیل_مثبت = 34,
            لیست_تعدیل_مثبت = 35,
            ثبت_معکوس = 36,
            ردیف_کردن_فرم_ها = 37,
            ریالی_کردن_گروهی = 38,
            لیست_فاکتورهای_فروش = 39,
            فاکتور_فروش_جدید = 40,
            لیست_برگشت_از_فروشها = 41,
            برگشت_از_فروش = 42,
            ردیف_کردن_خودکار_فاکتورهای_فروش = 43,
            ردیف_کردن_فاکتورهای_فروش_برگشت_از_فروش = 44,
            افزودن_لیست_کدهای__خارجی = 45,

            لیست_کدهای_خارجی = 46,
            لیست_تخفیفات_خرید = 47,
            چاپ_بارکد = 48,

            گزارش_مشاهده_وضعیت_کالا = 49,
            گزارش_مشاهده_وضعیت_کالا_در_انبار = 50,
            گزارش_ورود_خروج_کالا = 51,
            گزارش_فاکتور_حواله_ها = 52,
            گزارش_قیمت_گذاری = 53,
            گزارش_فهرست_موجودی_انبارها = 54,
            گزارش_صورت_خلاصه_گردش_کالا = 55,
            گزارش_فروش_کلی = 56,
            گزارش_فروش_به_ریز_کالا = 57,
            گزارش_ریز_فروش = 58,
            گزارش_عملکرد_ویزیتوری_جزیی = 59,
            /// <summary>
            /// Value 60. FillLsForms builds no entry for this member, so no catalogue item carries
            /// id 60.
            /// </summary>
            گزارش_عملکرد_ویزیتوری_کلی = 60,
            گزارش_فاکتور_اشخاص_به_شرح_کالا = 61,
            گزارش_فروش_به_قیمت_خرید = 62,
            گزارش_سود_زیان_فروشگاه_براساس_تعداد_فروش = 63,
            /// <summary>
            /// Value 64. No entry in FillLsForms uses this member.
            /// </summary>
            گزارش_سود_زیان_فروشگاه_براساس_موجودی = 64,
            گزارش_مقایسه_ای_فروش = 65,
            گزارش_فروش_فوق_العاده_اتحادیه = 66,

            تنظیمات = 67,
            /// <summary>
            /// Value 68. Two catalogue entries are built from this member, so id 68 appears twice
            /// in lsForms.
            /// </summary>
            مدیریت_منوها_فرم_ها = 68,
            کارتابل = 69,
            بستن_فاکتورها = 70,
            رسید_از_تولید = 71,
            لیست_رسیداز_تولیدها = 72,
            /// <summary>
            /// Value 73, the last of the unbroken 1 to 73 run.
            /// </summary>
            تعیین_سطوح_دسترسی = 73,

            /// <summary>
            /// 74 is skipped. No member uses it.
            /// </summary>
            تعدیل_منفی = 75, 
            /// <summary>
            /// Value 76. The run from 75 continues one apart up to 93.
            /// </summary>
            لیست_تعدیل_منفی = 76,
            حواله_به_مرکز_هزینه = 77, 
            لیست_حواله_به_مرکز_هزینه = 78,
            برگشت_حواله_از_مرکز_هزینه = 79,
            لیست_برگشت_حواله_از_مرکز_هزینه = 80, 
            فروش_عمده = 81,
            لیست_فروش_عمده = 82,
            برگشت_از_فروش_عمده = 83,
            لیست_برگشت_از_فروش_عمده = 84,
            طراحی_داشبورد_هوش_تجاری = 85,
            نمایش_داشبورد_هوش_تجاری = 86,
            /// <summary>
            /// Value 87. Its entry is added after the one for 88.
            /// </summary>
            لیست_کاربران = 87,
            لیست_گروههای_کاربری = 88,
            اختصاص_گروه_کالا_به_انبار = 89,

            تعریف_مرکز_هزینه = 90,
            تعریف_شناسنامه = 91,
            قیمت_گذاری_کالاها = 92,
            /// <summary>
            /// Value 93. FillLsForms builds no entry for this member.
            /// </summary>
            بروزرسانی_اطلاعات = 93,
            /// <summary>
            /// Value 94. The member name has a doubled underscore, and GetHashCode still yields 94.
            /// </summary>
            حسابداری_گروه_بندی_حسابهای_کل_و__معین = 94,
            حسابداری_گروه_بندی_حسابهای_تفصیل = 95,
            حسابداری_لیست_مجموعه_ها = 96,

            تعریف_پوز_بانکی = 97,

            حسابداری_لیست_اسناد = 98,
            حسابداری_سند_جدید = 99,
            
            /// <summary>
            /// Value 100. It sits between 99 and 101 in both the enum and the numbering.
            /// </summary>
            فروش_گزارش_اصلاحیات_صندوق = 100,
           
            حسابداری_ترازـگروه = 101,
            حسابداری_ترازـکل = 102,
            حسابداری_ترازـمعین = 103,
            حسابداری_ترازـتفصیل = 104,
            حسابداری_عملکردـحسابـتفصیل = 105,
           
            حسابداری_دفترـکلـمعین = 106,
            حسابداری_دفترـتفصیل = 107,
            حسابداری_دفترـروزنامه = 108,
           
            حسابداری_بستنـحسابها = 109,
            حسابداری_سندـاختتامیه = 110,
            حسابداری_سندـافتتاحیه = 111,
           
            حسابداری_انتقال_اسناد_سررسیددار = 112,
            حسابداری_لیست_اسناد_سررسیددار = 113,
           
            حسابداری_ادغام_اسناد = 114,
            /// <summary>
            /// Value 115. Its member name has no accounting prefix although it follows 114 in a run
            /// of accounting members.
            /// </summary>
            انتخاب_قیمت_گذاری_فعال = 115,

            گزارش_فروش_کلی_با_صندوق = 116,

            گزارش_نحوه_تسویه_فاکتورها = 117,
            
            حسابداری_جستجوی_اسناد = 118,
            /// <summary>
            /// Value 119. No entry in FillLsForms uses this member.
            /// </summary>
            حسابداری_کدهای_ارتباطی = 119,
            تنظیمات_ویزیتوری_فاکتورهای_فروش = 120,

            /// <summary>
            /// Value 121. No catalogue entry is built for this member.
            /// </summary>
            گزارش_عملکرد_ویزیتوری_جزیی_باپورسانت = 121,
            /// <summary>
            /// Value 122. No catalogue entry is built for this member either.
            /// </summary>
            گزارش_عملکرد_ویزیتوری_کلی_باپورسانت = 122,
            حسابداری_مرتب_سازی_شماره_اسناد = 123,
            /// <summary>
            /// Value 124. FillLsForms adds no entry for it.
            /// </summary>
            حسابداری_کدهای_ارتباطی_تفصیل_ها = 124,
            حسابداری_امضا_گروهی_اسناد_تایید_کننده = 125,
            حسابداری_امضا_گروهی_اسناد_کنترل_کننده = 126,
            حسابداری_امضا_گروهی_اسناد_تصویب_کننده = 127,
            گزارش_فروش_فاکتورها_به_صورت_کلی = 128,
            /// <summary>
            /// Value 129. No entry in FillLsForms uses this member.
            /// </summary>
            گزارش_نحوه_تسویه_فاکتورها_به_فی_خرید = 129,
            /// <summary>
            /// Value 130. No entry in FillLsForms uses this member. 131 follows, and it is
            /// registered.
            /// </summary>
            گزارش_نحوه_تسویه_فاکتورها_به_صورت_کلی = 130,
            
            انبار_عملیات_انبارگردانی = 131,
            حسابداری_شابلون = 132,
           

            حسابداری_ارسال_فروش_به_مالی = 133,
            
            بستن_سال_مالی = 134,
            انبار_اسناد_حذفی_کارتابل_کالا = 135,

            #region خزانه داری
            /// <summary>
            /// These two members sit in a treasury region but carry values 136 and 137 from the
            /// general range.
            /// </summary>
            فروش_ارتباط_صندوق_خزانه = 136,
            /// <summary>
            /// Value 137. Neither it nor 136 is given a catalogue entry in FillLsForms.
            /// </summary>
            فروش_ارتباط_بانک_خزانه = 137,

            #endregion
            /// <summary>
            /// Value 138. The space before the comma has no effect on the value.
            /// </summary>
            حسابداری_ارسال_بهای_تمام_شده_فروش_به_مالی = 138 , 
            حسابداری_ارسال_اسناد_انبار_به_مالی = 139 ,
            فروش_گزارش_کلی_فروش_به_همراه_نحوه_تسویه_فاکتورها = 140 ,
            /// <summary>
            /// Value 141. Its entry is added inside the treasury region of FillLsForms.
            /// </summary>
            فروش_اختصاص_کالا_به_فروشنده = 141 ,
            باز_کردن_فاکتورهای_فروش = 142 ,
            انبار_گزارش_ITR = 143 ,
            فروش_لیست_کالاهای_شامل_تخفیف_باشگاه_مشتریان = 144 ,


            لیست_کارپردازان = 145,
            فروش_گزارش_لاگ_پرینت_کاربران = 146,
            فعال_غیرفعال_کردن_کالاها = 147,


            لیست_پیش_فاکتورها=148,
            گزارش_بهای_تمام_شده_مهام=149,

            /// <summary>
            /// Value 150. Its entry is the third one added, long before the other values in the
            /// 150s.
            /// </summary>
            لیست_اشخاص_حذف_شده=150,
            دپارتمان_کالا=151,
            فروش_مکانیزه_با_ترازو=152,
            باشگاه_گزارش_تسهیلات_فاکتور_برحسب_مبلغ_کالا=153,
            گزارش_کالاهای_راکد=154,


            لیست_فاکتورهای_عمده_تحویل_نشده=155,
            فروش_عمده_تحویل_کالا=156,

            رانندگان_تنظیمات = 157,
            رانندگان_عملیات = 158,
            
            /// <summary>
            /// Value 159. FillLsForms builds no entry for this member.
            /// </summary>
            لیست_اشخاص_مختص_گرید=159,

            فروش_گزارش_ویزیتوری_خودکار=160,
            فروش_گزارش_ویزیتوری_خودکار_حالت_دو = 161,
            فروش_گزارش_ویزیتوری_خودکار_حالت_سه = 162,
            فروش_گزارش_ویزیتوری_خودکار_حالت_چهار = 163,
            
            /// <summary>
            /// Value 164. Its entry is added among the first ten, ahead of many lower values.
            /// </summary>
            فروش_تعریف_ماتریسی_کالا = 164,

            ورودی_اکسل_کالا = 165,
            انبار_بروزکردن_میانگین_متحرک = 166,

            گزارش_کدهای_تخفیف_دار = 167,
            تعریف_اشخاص_از_اکسل = 168,

            درخواست_کالا = 169,
            فرم_اقساط = 170,
          
            ارسال_اطلاعات_به_پایا = 171,

            گزارش_دوره_ای_انبار = 172,
            مقایسه_موجودی_شعبه_و_سرور = 173,
            تغییر_گروهی_خصوصیات_کالاها = 174,
            /// <summary>
            /// Value 175, the last of the low general range. The next members jump to 136800.
            /// </summary>
            گزارش_رانندگان = 175,

            /// <summary>
            /// These four members use values far outside every other block, with steps of 100
            /// (136800 to 137100). They all still fit in the int underlying type.
            /// </summary>
            لیست_کالاها_همراه_باموجودی = 136800,
            /// <summary>
            /// Value 136900. None of the four values from 136800 to 137100 is given an entry in
            /// FillLsForms.
            /// </summary>
            لیست_کالاها_همراه_باموجودی_2 = 136900,
            لیست_کالاها_همراه_باموجودی_قیمت = 137000,
            لیست_کالاها_همراه_باموجودی_قیمت_2 = 137100,
            #region حسابداری

            /// <summary>
            /// The accounting block restarts at 200 after the large values above. Declaration order
            /// here does not follow numeric order.
            /// </summary>
            حسابداری_صورتهای_مالی = 200,
            
            حسابداری_تنظیمات = 201,
            حسابداری_ثبت_دائم_اسناد = 202,
            حسابداری_برگشت_ثبت_دائم_اسناد = 203,

            حسابداری_گردش_حساب_فروشگاه_ها = 204,
            حسابداری_گردش_حساب_انبار_ها = 205,
            حسابداری_گردش_حساب_صندوق_های_فروش = 206,
            حسابداری_گردش_حساب_بانک_های_فروش = 207,
            حسابداری_گردش_حساب_صندوق_ها_خزانه = 208,
            حسابداری_گردش_حساب_بانک_ها_خزانه = 209,
            حسابداری_گردش_حساب_اشخاص = 210,
            حسابداری_گردش_حساب_تامین_کنندگان = 211,
            حسابداری_گردش_حساب_فروشندگان = 212,
            حسابداری_گردش_حساب_مراکز_هزینه = 213,
            حسابداری_گردش_حساب_شناسنامه_ها = 214,
            حسابداری_گردش_حساب_سازمان_ها = 215,
            حسابداری_گردش_حساب_کالا_ها = 216,
            حسابداری_انتقال_اسناد_از_سال_مالی_گذشته = 217,
            حسابداری_مرتب_سازی_عطف = 218,
            حسابداری_لیست_اسناد_حذف_شده = 219,
            حسابداری_ورودی_اکسل_کدینگ_کل_و_معین = 220,
            حسابداری_بازسازی_اسناد_بهای_تمام_شده = 221,

            /// <summary>
            /// Value 222. It sits inside the accounting block numerically but has no accounting
            /// prefix in its member name.
            /// </summary>
            گزارشات_انبار_پیشرفت_فروش_فاکتور_خرید = 222,
            حسابداری_جابجایی_حسابها = 223,
            حسابداری_تعیین_دسترسی_به_کدینگ_حسابداری = 224,
            حسابداری_لیست_حواله_ها = 225,
            حسابداری_حواله_جدید = 226,
            حسابداری_گردش_حساب_بافیلتر_نوع_حساب = 227,
            حسابداری_لیست_قراردادها = 228,
            حسابداری_قرارداد_جدید = 229,
            /// <summary>
            /// Value 230, the end of the accounting block. The aliases that follow reuse existing
            /// values instead of adding new ones.
            /// </summary>
            حسابداری_گزارشات_قانونی = 230,
            // Names SelvaTec's screens use for their own catalogue members (Excel column settings, grid settings, access).
            FrmInputFromExcell = حسابداری_ورودی_اکسل_کدینگ_کل_و_معین,
            /// <summary>
            /// An alias with value 225. It compares equal to حسابداری_لیست_حواله_ها, and
            /// GetHashCode gives 225 for both. Enum.ToString on 225 may return either name, so code
            /// must not depend on which name comes back.
            /// </summary>
            لیست_حواله_حساب = حسابداری_لیست_حواله_ها,
            /// <summary>
            /// An alias with value 99, the same id as the حسابداری_سند_جدید entry. A lookup by id
            /// cannot tell which of the two members was used.
            /// </summary>
            DocAcc = حسابداری_سند_جدید,

            #endregion

            #region خزانه داری

            /// <summary>
            /// Treasury values start at 400 and run without gaps to 416.
            /// </summary>
            خزانه_داری_تعریف_صندوق_ها = 400,
            خزانه_داری_تعریف_حساب_ها = 401,
            خزانه_داری_تعریف_دسته_چک = 402,
            خزانه_داری_تعریف_بابت = 403,
            خزانه_داری_تعریف_پروژه = 404,
            /// <summary>
            /// Value 405. Its entry is added after the one for 406.
            /// </summary>
            خزانه_داری_عملیات_پرداخت = 405,
            /// <summary>
            /// Value 406. Its entry comes before 405's.
            /// </summary>
            خزانه_داری_عملیات_دریافت = 406,
            خزانه_داری_عملیات_نقل_و_انتقال = 407,
            خزانه_داری_چک_پرداختنی = 408,
            خزانه_داری_چک_دریافتنی = 409,
            خزانه_داری_راس_گیری = 410,
            خزانه_داری_گزارش_حساب_بانک = 411,
            خزانه_داری_گزارش_حساب_صندوق = 412,
            خزانه_داری_گزارش_چکهای_صادره = 413,
            خزانه_داری_تنظیمات = 414,
            /// <summary>
            /// Value 415. Its entry is added inside the customer-club region of FillLsForms.
            /// </summary>
            خزانه_داری_چک_پرداختی_اول_دوره = 415,
            /// <summary>
            /// Value 416. Its entry is added just before 415's.
            /// </summary>
            خزانه_داری_چک_دریافتی_اول_دوره = 416,

            #endregion

            #region حقوق و دستمزد
            /// <summary>
            /// Payroll values start at 500 and run without gaps to 518.
            /// </summary>
            حقوق_دستمزد_لیستهای_حقوق = 500,
            حقوق_دستمزد_لیستهای_بیمه = 501,
            حقوق_دستمزد_لیستهای_مالیات = 502,
            حقوق_دستمزد_لیستهای_بانک_ها = 503,
            حقوق_دستمزد_تنظیمات_بیمه = 504,
            /// <summary>
            /// Value 505. The member name and the caption literal for this id are spelled
            /// differently. They are independent, so renaming one does not change the other.
            /// </summary>
            حقوق_دستمزد_تنطیمات_مالیات = 505,
            حقوق_دستمزد_لیست_پرسنل = 506,
            حقوق_دستمزد_مزایای_دائم = 507,
            حقوق_دستمزد_مزایای_موقت = 508,
            حقوق_دستمزد_کسور = 509,
            حقوق_دستمزد_عملکردها = 510,
            حقوق_دستمزد_لیست_احکام = 511,
            حقوق_دستمزد_ثبت_کارکرد = 512,
            حقوق_دستمزد_ثبت_سند_مالی = 513,
            حقوق_دستمزد_لیست_دوره_ها = 514,
            حقوق_دستمزد_گزارش_فیش_حقوقی = 515,
            حقوق_دستمزد_گزارش_لیستهای_حقوقی = 516,
            حقوق_دستمزد_گزارش_مزایا = 517,
            حقوق_دستمزد_گزارش_کسور = 518,
            /// <summary>
            /// The value is 800, set apart from the 500 to 518 payroll run.
            /// </summary>
            کارتابل_اداری = 800,

            #endregion

            #region تولید
            /// <summary>
            /// Production values run without gaps from 900 to 906.
            /// </summary>
            تولید_لیست_فرمول_ها = 900,
            تولید_فرمول_جدید = 901,
            تولید_لیست_عملیاتهای_تولید = 902,
            تولید_عملیات_تولید_جدید = 903,
            تولید_گزارش_تولیدات = 904,
            تولید_گزارش_تولیدات_جدید = 905,
            تولید_گزارش_مانده_خط_تولید = 906,
            #endregion


            #region 'باشگاه مشتریان'


            /// <summary>
            /// Customer-club values start at 1001.
            /// </summary>
            تعریف_پلکان_باشگاه_مشتریان = 1001,
            تعریف_پلکان__تخفیفات_شبکه_ای_سطح_1_باشگاه_مشتریان = 1002,
            تعریف_پلکان__تخفیفات_شبکه_ای_سطح_2_باشگاه_مشتریان = 1003,
            تعریف_پلکان__تخفیفات_شبکه_ای_سطح_3_باشگاه_مشتریان = 1004,
         

            باشگاه_مشتریان_سناریو_تسهیلات_ردیفی_کالا = 1005,

            /// <summary>
            /// Value 1007. It follows 1005 here, because 1006 is declared further down.
            /// </summary>
            باشگاه_مشتریان_سرویسهای_پیامکی = 1007,

            باشگاه_مشتریان_ارسال_پیام_انبوه = 1008,
            باشگاه_مشتریان_ارسال_پیام_هدفمند_متغیر = 1009,
            باشگاه_مشتریان_ساخت_پیام = 1010,

            باشگاه_لیست_پیامهای_ارسالی = 1011,
            باشگاه_لیست_پیامهای_دریافتی = 1012,

            باشگاه_تنظیمات_پنل_پیامک = 1013,
            /// <summary>
            /// Value 1014. 1006 is declared after it.
            /// </summary>
            باشگاه_شارژ_حساب = 1014,
            /// <summary>
            /// The value is 1006, declared after 1014. Each value in this region is used only once,
            /// so reordering these lines does not change any id.
            /// </summary>
            باشگاه_تنظیمات_سرور_پیامک = 1006,
            باشگاه_جستجوی_پیشرفته = 1015,
            باشگاه_نظرسنجی_آفلاین = 1016,
            باشگاه_تگ_گذاری = 1017,
            باشگاه_تگ_گذاری_گروه_بندی = 1018,
            باشگاه_تنظیمات_کالرآیدی = 1019,
            باشگاه_لیست_تماسها = 1020,
            باشگاه_مشتریان_گزارش_لیست_تسهیلاتها = 1021,
            باشگاه_مشتریان_کدهای_تخفیف_دار = 1022,
            باشگاه_شارژ_کارتهای_بدون_نام = 1023,
            لیست_سیاه_پیامک = 1024,
            باشگاه_مشتریان_سرویس_ساز = 1025,
            گزارش_تماس_ها = 1026,
            فروش_پکیج_ساز_بارکد = 1027,
            تنظیمات_سامانه_مودیان = 1028,
            ارسال_اطلاعات_به_سامانه_مودیان = 1029,

            /// <summary>
            /// Value 1030. It continues the 1000s numbering past the club members.
            /// </summary>
            لیست_کالا_ها_همراه_با_خصوصیت_و_موجودی = 1030,
            گزارش_تعداد_مراجعه_مشتریان_در_شعب = 1031,
            /// <summary>
            /// Value 1032, the highest id in the catalogue. The 136800 to 137100 members are larger
            /// but never registered.
            /// </summary>
            تغییر_گروه_کالاها = 1032,

            #endregion

        }
        #endregion


        /// <summary>
        /// A name and number pair for a form.
        /// </summary>
        public struct stForms
        {
            /// <summary>
            /// Form name.
            /// </summary>
            public string vcNameForm;
            /// <summary>
            /// Numeric form id.
            /// </summary>
            public int dcForm;
        }

    }


}
