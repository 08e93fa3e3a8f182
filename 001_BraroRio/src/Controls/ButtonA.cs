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
            تلاش_مجدد = 29
        }

        /// <summary>
        /// Defaults to None, so a new button keeps its own image and text until a kind is set.
        /// </summary>
        TypeButton _Kind;

        public ButtonA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the button to the container lets the owner's Dispose dispose it too.
        /// </summary>
        public ButtonA(IContainer container)
        {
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
                    _Kind = value;
                    CheckAndChange();
                }
            }
        }

        /// <summary>
        /// Applies the look of the current kind. The font is reset for every kind, including None
        /// and any unlisted value.
        /// </summary>
        void CheckAndChange()
        {
            Font = new Font("B Koodak", 11, FontStyle.Bold, GraphicsUnit.Point, 178);

            switch (Kind)
            {
                case TypeButton.جدید:
                    this.Image = global::BraroRio.Properties.Resources.New_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.New_1;
                    // The caption is always derived from the enum name. For example, تهیه_گزارش
                    // shows as "تهیه گزارش".
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.اصلاح:
                    this.Image = global::BraroRio.Properties.Resources.Edit_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Edit_2;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.حذف:
                    this.Image = global::BraroRio.Properties.Resources.delete_1;
                    this.HoverImage = global::BraroRio.Properties.Resources.delete_2;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.خروج:
                    this.Image = global::BraroRio.Properties.Resources.Close_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Close_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.چاپ:
                    this.Image = global::BraroRio.Properties.Resources.print_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.print_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.ارسال:
                    this.Image = global::BraroRio.Properties.Resources.Send_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Send_2;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.ثبت:
                    this.Image = global::BraroRio.Properties.Resources.Sabt_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Sabt_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.جستجو:
                    this.Image = global::BraroRio.Properties.Resources.Search_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Search_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.کمک:
                    this.Image = global::BraroRio.Properties.Resources.help_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.help_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.مالی:
                    this.Image = global::BraroRio.Properties.Resources.Money_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Money_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.نمودار:
                    this.Image = global::BraroRio.Properties.Resources.Chart_line_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Chart_Line_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.افزونه:
                    this.Image = global::BraroRio.Properties.Resources.Attach_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Attach_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.بروزرسانی:
                    this.Image = global::BraroRio.Properties.Resources.Update_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Update_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.تنظیمات:
                    this.Image = global::BraroRio.Properties.Resources.Setting_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Setting_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.امنیت:
                    this.Image = global::BraroRio.Properties.Resources.security_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.security_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.ذخیره:
                    this.Image = global::BraroRio.Properties.Resources.Save_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Save_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.ارسال_جی_اس_ام:
                    this.Image = global::BraroRio.Properties.Resources.sendGsm_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.sendGsm_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.کارت:
                    this.Image = global::BraroRio.Properties.Resources.Cart_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Cart_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.درخت:
                    this.Image = global::BraroRio.Properties.Resources.Tree_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Tree_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.نظرسنجی:
                    this.Image = global::BraroRio.Properties.Resources.NazarSangi_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.NazarSangi_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.افزودن:
                    this.Image = global::BraroRio.Properties.Resources.AddB_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.AddB_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.انتخاب:
                    this.Image = global::BraroRio.Properties.Resources.Select_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Select_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.تهیه_گزارش:
                    this.Image = global::BraroRio.Properties.Resources.Reporting_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Reporting_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.برگشت:
                    this.Image = global::BraroRio.Properties.Resources.Return_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.return_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                // Cancel reuses the exit images.
                case TypeButton.انصراف:
                    this.Image = global::BraroRio.Properties.Resources.Close_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.Close_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.تایید:
                    this.Image = global::BraroRio.Properties.Resources.ok_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.ok_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.بله:
                    this.Image = global::BraroRio.Properties.Resources.Yes_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.yes_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.خیر:
                    this.Image = global::BraroRio.Properties.Resources.No_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.No_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;
                case TypeButton.تلاش_مجدد:

                    this.Image = global::BraroRio.Properties.Resources.retry_0;
                    this.HoverImage = global::BraroRio.Properties.Resources.retry_1;
                    this.Text = Kind.ToString().Replace('_', ' ');
                    break;

                // None and unlisted values leave the image, hover image and text unchanged.
                // Switching back to None keeps the previous kind's images and caption.
                default:
                    break;
            }
        }

        private void ButtonA_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
