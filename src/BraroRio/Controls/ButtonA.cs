/*
 * A DevComponents ButtonX subclass that gives the app's buttons a shared look, chosen through one
 * property. Assigning Kind stores the value and calls CheckAndChange. That method sets the font
 * and, for each listed kind, an image, a hover image and a caption. The caption comes from
 * KindName, which uses reflection to find the enum field with the current value, so every alias of
 * a kind shows the same Persian caption. Alias names share the numbers of the Persian members, so
 * they reach the same switch case and need no code of their own.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BraroRio.Controls
{
    [ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(ButtonA), "ButtonA")]
    public partial class ButtonA : DevComponents.DotNetBar.ButtonX
    {
        /// <summary>
        /// Each member name is also the button caption. Underscores become spaces, so a rename
        /// changes the shown text and breaks designer code that refers to the name.
        /// </summary>
        public enum TypeButton
        {
            /// <summary>
            /// None is the zero value, so it is also the starting value of _Kind. CheckAndChange
            /// has no case for it, so a None button keeps whatever image and text it was given
            /// elsewhere.
            /// </summary>
            None = 0,
            جدید = 1,
            اصلاح = 2,
            حذف = 3,
            خروج = 4,
            چاپ = 5,
            ارسال = 6,
            ثبت = 7,
            جستجو = 8,
            کمک = 9,
            مالی = 10,
            نمودار = 11,
            افزونه = 12,
            بروزرسانی = 13,
            تنظیمات = 14,
            امنیت = 15,
            ذخیره = 16,
            /// <summary>
            /// This name has three underscores, so its caption has three spaces: ارسال_جی_اس_ام
            /// shows as "ارسال جی اس ام".
            /// </summary>
            ارسال_جی_اس_ام = 17,
            کارت = 18,
            درخت = 19,
            نظرسنجی = 20,
            افزودن = 21,
            انتخاب = 22,
            تهیه_گزارش = 23,
            برگشت = 24,
            انصراف = 25,
            تایید = 26,
            بله = 27,
            خیر = 28,
            /// <summary>
            /// The highest kind is 29. A new kind needs both a member here and a case in
            /// CheckAndChange; without the case it falls to default and gets only the font.
            /// </summary>
            تلاش_مجدد = 29,
            // Other names the callers use for the same kinds.
            Default = None, DevComponents_Item = None, Detail = None, Document = None, Excel = None, History = None, List = None, Load = None, NewFont_Months = None, Next = None, Normal = None, Related_Doc = None, Senf = None, Show = None, View = None, Standard = None, Status = None, Stop = None, c22_00 = None, c22_03 = None, c22_08 = None, مشاهده = None, تعطیل = None,
            /// <summary>
            /// An alias has the same number as its target. Kind = New stores 1 and shows the جدید
            /// images with the caption "جدید", never "New". Assigning New to a button that is
            /// already جدید counts as no change in the setter.
            /// </summary>
            New = جدید, NewDocument = جدید, BtnAddNew = جدید, add = جدید,
            Edit = اصلاح, edit = اصلاح, BtnEdit = اصلاح, ویرایش = اصلاح,
            Delete = حذف, delete = حذف, DeleteD = حذف, Deletess = حذف, DeleteBigIcon_Right_24 = حذف, BtndelDelete = حذف, الغا = حذف,
            /// <summary>
            /// Close and the other exit names map to خروج, while the cancel names further down map
            /// to انصراف. Both kinds use the same images, but their captions differ.
            /// </summary>
            Exit = خروج, exit = خروج, Exite = خروج, Close = خروج, close = خروج, BtnClose = خروج, BtncancelExit = خروج,
            Print = چاپ, WebPagePrinted = چاپ,
            Erja = ارسال,
            /// <summary>
            /// Apply, Btnsave, BtnPlus and SavePrint map to ثبت (7), not to ذخیره (16), so they get
            /// the Sabt images rather than the Save images.
            /// </summary>
            Apply = ثبت, Btnsave = ثبت, BtnPlus = ثبت, SavePrint = ثبت,
            Search = جستجو, BtnSearch = جستجو,
            Chart = نمودار, Graphic = نمودار,
            Extra = افزونه,
            Refresh = بروزرسانی,
            Setting = تنظیمات,
            Save = ذخیره, save = ذخیره, SaveBigIcon_Right_24 = ذخیره,
            Add = افزودن,
            Select = انتخاب,
            Report = تهیه_گزارش,
            Back = برگشت, Undo = برگشت, Restore = برگشت, بازگشت = برگشت,
            Cancel = انصراف, cancel = انصراف, Cansel = انصراف, Cancellation = انصراف, BtnCancel = انصراف, Btncancel = انصراف, لغو = انصراف,
            /// <summary>
            /// تایید_اتمام is an alias of تایید as well. Its caption is therefore "تایید", not
            /// "تایید اتمام", because KindName returns the first-declared name for value 26.
            /// </summary>
            Ok = تایید, Accept = تایید, Aprov = تایید, Check = تایید, Confirm = تایید, Ok_Refrash = تایید, تایید_اتمام = تایید,
            Retry = تلاش_مجدد
        }

        /// <summary>
        /// Defaults to None, so a new button keeps its own image and text until a kind is set.
        /// </summary>
        TypeButton _Kind;

        /// <summary>
        /// Nothing is applied here. _Kind starts at None, so the button shows its designer-set
        /// image and text until Kind changes to another value.
        /// </summary>
        public ButtonA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the button to the container lets the owner's Dispose dispose it too.
        /// </summary>
        public ButtonA(IContainer container)
        {
            // The container is used directly, so a null argument throws NullReferenceException
            // before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Setting Kind overwrites Image, HoverImage, Text and Font. Anything assigned to those
        /// before Kind is lost. The form designer sets Text after Kind, which is how a caption like
        /// "ثبت (F5)" survives.
        /// </summary>
        public TypeButton Kind
        {
            get
            {
                return _Kind;
            }
            set
            {
                // Assigning the current kind again does not reapply images or caption. Setting
                // None on a new button does nothing at all.
                if (_Kind != value)
                {
                    // The field is written before CheckAndChange because that method and KindName
                    // read Kind through the getter. Swapping these two lines would apply the
                    // previous kind's look.
                    _Kind = value;
                    CheckAndChange();
                }
            }
        }

        /// <summary>
        /// The Persian name of the kind: it is declared first, before the other names of the same
        /// value, which Enum.ToString could return instead.
        /// </summary>
        string KindName()
        {
            // BindingFlags.Static leaves out the enum's instance value__ field, so only the named
            // members are compared. The first one whose value equals Kind wins. For example, Kind
            // 24 matches برگشت before Back, Undo, Restore and بازگشت.
            foreach (var field in typeof(TypeButton).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                if ((TypeButton)field.GetValue(null) == Kind)
                    return field.Name;
            // This line is reached only for a number that no member has, and then ToString gives
            // the number as text, for example "99".
            return Kind.ToString();
        }

        /// <summary>
        /// Applies the look of the current kind. The font is reset for every kind, including None
        /// and any unlisted value.
        /// </summary>
        void CheckAndChange()
        {
            // A new Font is built on each call, so a font set earlier in the designer or in code
            // is replaced whenever Kind changes. It is 11 points and bold, with 178 passed as the
            // GDI character set argument.
            Font = new Font("B Koodak", 11, FontStyle.Bold, GraphicsUnit.Point, 178);

            // The switch matches numeric values, so each alias lands in its target's case. C#
            // forbids two case labels with the same value, which is why only one name per value
            // appears below.
            switch (Kind)
            {
                // Image is the resting picture and HoverImage the one ButtonX shows on mouse-over.
                // Each case below takes both from the project resources, and the pairs do not
                // always share a name pattern.
                case TypeButton.جدید:
                    this.Image = global::BraroRio.Properties.Resources.New_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.New_1;
                    // The caption is always derived from the enum name. For example, تهیه_گزارش
                    // shows as "تهیه گزارش".
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.اصلاح:
                    this.Image = global::BraroRio.Properties.Resources.Edit_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Edit_2;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.حذف:
                    this.Image = global::BraroRio.Properties.Resources.delete_1;
                    this.HoverImage = global::BraroRio.Properties.Resources.delete_2;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.خروج:
                    this.Image = global::BraroRio.Properties.Resources.Close_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Close_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.چاپ:
                    this.Image = global::BraroRio.Properties.Resources.print_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.print_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.ارسال:
                    this.Image = global::BraroRio.Properties.Resources.Send_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Send_2;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.ثبت:
                    this.Image = global::BraroRio.Properties.Resources.Sabt_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Sabt_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.جستجو:
                    this.Image = global::BraroRio.Properties.Resources.Search_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Search_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                // کمک and مالی have no aliases, so only their own names reach these two cases.
                case TypeButton.کمک:
                    this.Image = global::BraroRio.Properties.Resources.help_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.help_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.مالی:
                    this.Image = global::BraroRio.Properties.Resources.Money_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Money_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.نمودار:
                    this.Image = global::BraroRio.Properties.Resources.Chart_line_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Chart_Line_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.افزونه:
                    this.Image = global::BraroRio.Properties.Resources.Attach_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Attach_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.بروزرسانی:
                    this.Image = global::BraroRio.Properties.Resources.Update_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Update_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.تنظیمات:
                    this.Image = global::BraroRio.Properties.Resources.Setting_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Setting_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.امنیت:
                    this.Image = global::BraroRio.Properties.Resources.security_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.security_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.ذخیره:
                    this.Image = global::BraroRio.Properties.Resources.Save_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Save_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.ارسال_جی_اس_ام:
                    this.Image = global::BraroRio.Properties.Resources.sendGsm_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.sendGsm_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.کارت:
                    this.Image = global::BraroRio.Properties.Resources.Cart_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Cart_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.درخت:
                    this.Image = global::BraroRio.Properties.Resources.Tree_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Tree_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.نظرسنجی:
                    this.Image = global::BraroRio.Properties.Resources.NazarSangi_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.NazarSangi_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.افزودن:
                    this.Image = global::BraroRio.Properties.Resources.AddB_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.AddB_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.انتخاب:
                    this.Image = global::BraroRio.Properties.Resources.Select_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Select_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.تهیه_گزارش:
                    this.Image = global::BraroRio.Properties.Resources.Reporting_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Reporting_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                // Back, Undo, Restore and بازگشت all reach this case and show the caption "برگشت".
                case TypeButton.برگشت:
                    this.Image = global::BraroRio.Properties.Resources.Return_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.return_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                // Cancel reuses the exit images.
                case TypeButton.انصراف:
                    this.Image = global::BraroRio.Properties.Resources.Close_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Close_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                // Ok, Accept, Aprov, Check, Confirm and Ok_Refrash all arrive here and show the ok
                // images with the caption "تایید".
                case TypeButton.تایید:
                    this.Image = global::BraroRio.Properties.Resources.ok_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.ok_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                // بله and خیر have no English aliases, so code must use the Persian names to get
                // these two looks.
                case TypeButton.بله:
                    this.Image = global::BraroRio.Properties.Resources.Yes_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.yes_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.خیر:
                    this.Image = global::BraroRio.Properties.Resources.No_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.No_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;
                case TypeButton.تلاش_مجدد:

                    // Retry reaches this case too. The caption becomes "تلاش مجدد" after the
                    // underscore is replaced.
                    this.Image = global::BraroRio.Properties.Resources.retry_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.retry_1;
                    this.Text = KindName().Replace('_', ' ');
                    break;

                // None and unlisted values leave the image, hover image and text unchanged.
                // Switching back to None keeps the previous kind's images and caption.
                default:
                    break;
            }
        }

        /// <summary>
        /// The handler body is empty, so if it is attached to Paint it adds no drawing of its own,
        /// and the button looks as ButtonX paints it.
        /// </summary>
        private void ButtonA_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
