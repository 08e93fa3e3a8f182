/*
 * Shows a small stretched icon button whose picture comes from Kind. Assigning Kind stores it and
 * runs CheckAndChange, which, for any Kind but None, attaches the two hover handlers, forces a 36
 * by 36 size and sets the resting _0s image from the resources. MouseEnter swaps in the matching
 * _1s hover image and MouseLeave puts the resting image back, both by switching on Kind at the
 * moment of the event. No image is cached, so each resting resource is named in two switches and
 * each hover resource in one, and these lists must be edited together. The lock kinds only get a
 * resting image, and None and its aliases change nothing; clicks are left to the events PictureBox
 * already raises.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraroRio.Controls
{
    /// <summary>
    /// The constructors leave Kind at None, so no image is shown until Kind is assigned.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Buttton_SmallA), "Buttton_SmallA")]
    public class Buttton_SmallA : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// None is the first member and so the default value. It means no image and no hover
        /// handling.
        /// </summary>
        public enum TypeButton_Small
        {
            /// <summary>
            /// Members without an initializer count up from None, which is 0, so افزودن is 1 and
            /// خروجی_اکسل is 21. Inserting a member in this list shifts the numeric value of every
            /// member after it.
            /// </summary>
            None,
            افزودن,
            کاهش,
            افزودن_فرد,
            بروزرسانی,
            چک,
            کارت_اعتباری,
            حذف,
            اصلاح,
            گروه,
            کیبرد,
            پول,
            چاپ,
            جستجو,
            درخت,
            بازگشت,
            تنظیمات,
            فلش_راست,
            فلش_چپ,
            قفل_کردن,
            بازکردن_قفل,
            خروجی_اکسل,
            // Other names the callers use for the same kinds.
            Copy = None, File = None, Form_View = None, FullScreen = None, Help = None, Info = None, Maximize = None, Minimize = None, Save = None, Show = None, Transfer = None, ارسال = None, راهنما = None, هشدار_دهنده = None,
            /// <summary>
            /// The None aliases just above behave exactly like None: assigning Kind = Copy attaches
            /// no handlers, changes no size and leaves the current image. The aliases from here on
            /// share their target's value, so Kind = Add stores 1, the same as افزودن, and the
            /// switches see only that value.
            /// </summary>
            Add = افزودن, Add_sm = افزودن, Plus = افزودن, New = افزودن, جدید = افزودن,
            Person = افزودن_فرد,
            Refresh = بروزرسانی,
            Accept = چک,
            Delete = حذف, Remove = حذف,
            Edit = اصلاح,
            Print = چاپ,
            Search = جستجو, DicSearch = جستجو,
            Tree = درخت,
            Close = بازگشت,
            Option = تنظیمات,
            /// <summary>
            /// Both spellings map to خروجی_اکسل, so either one yields the Excell_0s and Excell_1s
            /// images.
            /// </summary>
            Excel = خروجی_اکسل, Excell = خروجی_اکسل

        }
        /// <summary>
        /// Only sets the 36 by 36 stretched layout; no image and no hover handling exist until Kind
        /// is assigned.
        /// </summary>
        public Buttton_SmallA()
        {
            InitializeComponent();
        }
        public Buttton_SmallA(System.ComponentModel.IContainer container)
        {
            // The container must not be null. Disposing it disposes this control with it.
            container.Add(this);
            // Runs after the container registration, so the control is already owned by the
            // container when its size and layout are set.
            InitializeComponent();
        }

        /// <summary>
        /// Read by all three switches through the Kind getter, never directly, so every image
        /// choice follows the value last stored here.
        /// </summary>
        private TypeButton_Small _Kind;

        /// <summary>
        /// Every assignment reapplies the image through CheckAndChange, even when the value is
        /// unchanged.
        /// </summary>
        public TypeButton_Small Kind
        {
            get
            {
                return _Kind;
            }
            set
            {
                // Stored before CheckAndChange runs, because that method reads Kind rather than
                // taking the new value as a parameter.
                _Kind = value;
                CheckAndChange();
            }
        }
        /// <summary>
        /// Applies the current Kind in three steps: hover wiring, size, then the resting image. It
        /// is called only from the Kind setter, so changing _Kind directly would skip all three.
        /// </summary>
        void CheckAndChange()
        {

            // Hover handlers are attached only once a Kind other than None is assigned. A control
            // left at None never reacts to the pointer.
            if (Kind != TypeButton_Small.None)
            {
                // MouseEnter shows the _1s image and MouseLeave restores the _0s image; both only
                // act for Kinds they have a case for.
                this.MouseEnter += Buttton_SmallA_MouseEnter;

                this.MouseLeave += Buttton_SmallA_MouseLeave;
                // Any Kind other than None forces the size to 36 by 36, overriding a size set
                // earlier.
                this.Width = 36;
                // For None this block is skipped, so a None control keeps any size the designer or
                // caller gave it, while every other Kind is brought back to 36 by 36.
                this.Height = 36;
            }
            // The _0s images here are the resting state. MouseLeave must return the same image for
            // each Kind, or leaving the control shows something other than the first image.
            switch (Kind)
            {
                // Each of the 21 members after None has a case here, so every Kind except None
                // ends with an image in BackgroundImage.
                case TypeButton_Small.افزودن:
                    this.BackgroundImage = Properties.Resources.Add_0s;
                    break;
                case TypeButton_Small.کاهش:
                    this.BackgroundImage = Properties.Resources.Mines_0s;
                    break;
                case TypeButton_Small.افزودن_فرد:
                    this.BackgroundImage = Properties.Resources.AddUser_0s;
                    break;
                case TypeButton_Small.بروزرسانی:
                    this.BackgroundImage = Properties.Resources.Refresh_0s;
                    break;
                case TypeButton_Small.چک:
                    this.BackgroundImage = Properties.Resources.Cehck_0s;
                    break;
                case TypeButton_Small.کارت_اعتباری:
                    this.BackgroundImage = Properties.Resources.CreditCard_0s;
                    break;
                case TypeButton_Small.حذف:
                    this.BackgroundImage = Properties.Resources.Delete_0s;

                    break;
                case TypeButton_Small.اصلاح:
                    this.BackgroundImage = Properties.Resources.Edit_0s;

                    break;
                case TypeButton_Small.گروه:
                    this.BackgroundImage = Properties.Resources.Group_0s;

                    break;
                case TypeButton_Small.کیبرد:
                    this.BackgroundImage = Properties.Resources.KeyBoard_0s;
                    break;
                case TypeButton_Small.پول:
                    this.BackgroundImage = Properties.Resources.Mony_0s;
                    break;
                case TypeButton_Small.چاپ:
                    this.BackgroundImage = Properties.Resources.Print_0s;
                    break;
                case TypeButton_Small.جستجو:
                    this.BackgroundImage = Properties.Resources.Search_0s;
                    break;
                case TypeButton_Small.درخت:
                    this.BackgroundImage = Properties.Resources.Tree_0s;
                    break;
                case TypeButton_Small.بازگشت:
                    this.BackgroundImage = Properties.Resources.return_0s;
                    break;
                case TypeButton_Small.تنظیمات:
                    // تنظیمات rests on Setting_01 and hovers on Setting_0_1, outside the _0s and
                    // _1s naming used by the others, so these two resources must be renamed
                    // together with both switches.
                    this.BackgroundImage = Properties.Resources.Setting_01;
                    break;
                case TypeButton_Small.فلش_راست:
                    this.BackgroundImage = Properties.Resources.RightArow_0s;
                    break;
                case TypeButton_Small.فلش_چپ:
                    this.BackgroundImage = Properties.Resources.LeftArow_0s;
                    break;
                case TypeButton_Small.قفل_کردن:
                    // The two lock kinds get a resting image here but no hover swap, so this image
                    // stays put while the pointer is over the control.
                    this.BackgroundImage = Properties.Resources.Lock_Lock_icon;
                    break;
                case TypeButton_Small.بازکردن_قفل:
                    this.BackgroundImage = Properties.Resources.Lock_Unlock_icon;
                    break;
                case TypeButton_Small.خروجی_اکسل:
                    this.BackgroundImage = Properties.Resources.Excell_0s;
                    break;
                // None keeps whatever image was already shown instead of clearing it.
                case TypeButton_Small.None:
                    break;
            }
            // Stretch scales each image to the control size, so the resources need not be exactly
            // 36 by 36.
            this.BackgroundImageLayout = ImageLayout.Stretch;


        }

        /// <summary>
        /// Restores the resting image set in CheckAndChange. This switch and the one in
        /// CheckAndChange must name the same resource for each Kind.
        /// </summary>
        private void Buttton_SmallA_MouseLeave(object sender, EventArgs e)
        {
            // The case is chosen from Kind when the pointer leaves, so if Kind changes while
            // hovering, the new Kind's resting image is the one restored.
            switch (Kind)
            {
                case TypeButton_Small.افزودن:
                    this.BackgroundImage = Properties.Resources.Add_0s;
                    break;
                case TypeButton_Small.کاهش:
                    this.BackgroundImage = Properties.Resources.Mines_0s;
                    break;
                case TypeButton_Small.افزودن_فرد:
                    this.BackgroundImage = Properties.Resources.AddUser_0s;
                    break;
                case TypeButton_Small.بروزرسانی:
                    this.BackgroundImage = Properties.Resources.Refresh_0s;
                    break;
                case TypeButton_Small.چک:
                    this.BackgroundImage = Properties.Resources.Cehck_0s;
                    break;
                case TypeButton_Small.کارت_اعتباری:
                    this.BackgroundImage = Properties.Resources.CreditCard_0s;
                    break;
                case TypeButton_Small.حذف:
                    this.BackgroundImage = Properties.Resources.Delete_0s;
                    break;
                case TypeButton_Small.اصلاح:
                    this.BackgroundImage = Properties.Resources.Edit_0s;
                    break;
                case TypeButton_Small.گروه:
                    this.BackgroundImage = Properties.Resources.Group_0s;
                    break;
                case TypeButton_Small.کیبرد:
                    this.BackgroundImage = Properties.Resources.KeyBoard_0s;
                    break;
                case TypeButton_Small.پول:
                    this.BackgroundImage = Properties.Resources.Mony_0s;
                    break;
                case TypeButton_Small.چاپ:
                    this.BackgroundImage = Properties.Resources.Print_0s;
                    break;
                case TypeButton_Small.جستجو:
                    this.BackgroundImage = Properties.Resources.Search_0s;
                    break;
                case TypeButton_Small.درخت:
                    this.BackgroundImage = Properties.Resources.Tree_0s;
                    break;
                case TypeButton_Small.بازگشت:
                    this.BackgroundImage = Properties.Resources.return_0s;
                    break;
                case TypeButton_Small.تنظیمات:
                    this.BackgroundImage = Properties.Resources.Setting_01;
                    break;
                case TypeButton_Small.فلش_راست:
                    this.BackgroundImage = Properties.Resources.RightArow_0s;
                    break;
                case TypeButton_Small.فلش_چپ:
                    this.BackgroundImage = Properties.Resources.LeftArow_0s;
                    break;
                case TypeButton_Small.خروجی_اکسل:
                    this.BackgroundImage = Properties.Resources.Excell_0s;
                    break;
                // A control switched back to None keeps the handlers attached by an earlier Kind;
                // this empty case then leaves its last image in place.
                case TypeButton_Small.None:
                    break;
                // The lock kinds have no hover image, so both handlers leave their resting image
                // in place.
                case TypeButton_Small.قفل_کردن:
                    break;
                case TypeButton_Small.بازکردن_قفل:
                    break;
                // Reached only by a value outside the declared members, such as an integer 22 cast
                // to the enum, and it leaves the image unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Swaps in the _1s hover image. Every Kind handled here needs a matching case in
        /// MouseLeave, or the hover image stays after the pointer leaves.
        /// </summary>
        private void Buttton_SmallA_MouseEnter(object sender, EventArgs e)
        {
            // Like MouseLeave, this reads Kind at the moment the pointer enters, so it always
            // matches the resting image CheckAndChange chose for the same Kind.
            switch (Kind)
            {
                case TypeButton_Small.افزودن:
                    this.BackgroundImage = Properties.Resources.Add_1s;
                    break;
                case TypeButton_Small.کاهش:
                    this.BackgroundImage = Properties.Resources.Mines_1s;
                    break;
                case TypeButton_Small.افزودن_فرد:
                    this.BackgroundImage = Properties.Resources.AddUser_1s;
                    break;
                case TypeButton_Small.بروزرسانی:
                    this.BackgroundImage = Properties.Resources.Refresh_1s;
                    break;
                case TypeButton_Small.چک:
                    this.BackgroundImage = Properties.Resources.Cehck_1s;
                    break;
                case TypeButton_Small.کارت_اعتباری:
                    this.BackgroundImage = Properties.Resources.CreditCard_1s;
                    break;
                case TypeButton_Small.حذف:
                    this.BackgroundImage = Properties.Resources.Delete_1s;
                    break;
                case TypeButton_Small.اصلاح:
                    this.BackgroundImage = Properties.Resources.Edit_1s;
                    break;
                case TypeButton_Small.گروه:
                    this.BackgroundImage = Properties.Resources.Group_1s;
                    break;
                case TypeButton_Small.کیبرد:
                    this.BackgroundImage = Properties.Resources.KeyBoard_1s;
                    break;
                case TypeButton_Small.پول:
                    this.BackgroundImage = Properties.Resources.Mony_1s;
                    break;
                case TypeButton_Small.چاپ:
                    this.BackgroundImage = Properties.Resources.Print_1s;
                    break;
                case TypeButton_Small.جستجو:
                    this.BackgroundImage = Properties.Resources.Search_1s;
                    break;
                case TypeButton_Small.درخت:
                    this.BackgroundImage = Properties.Resources.Tree_1s;
                    break;
                case TypeButton_Small.بازگشت:
                    this.BackgroundImage = Properties.Resources.return_1s;
                    break;
                case TypeButton_Small.تنظیمات:
                    this.BackgroundImage = Properties.Resources.Setting_0_1;
                    break;
                case TypeButton_Small.فلش_راست:
                    this.BackgroundImage = Properties.Resources.RightArow_1s;
                    break;
                case TypeButton_Small.فلش_چپ:
                    this.BackgroundImage = Properties.Resources.LeftArow_1s;
                    break;
                case TypeButton_Small.خروجی_اکسل:
                    this.BackgroundImage = Properties.Resources.Excell_1s;
                    break;
                case TypeButton_Small.None:
                    break;
                case TypeButton_Small.قفل_کردن:
                    break;
                case TypeButton_Small.بازکردن_قفل:
                    break;
                // A value outside the declared members keeps its current image on hover, the same
                // as None and the lock kinds.
                default:
                    break;
            }
        }


        #region Component Designer generated code

        /// <summary>
        /// disposing is true for an explicit Dispose call and false from a finalizer, so only the
        /// first case touches other managed components before the PictureBox releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// BeginInit and EndInit bracket the setup through ISupportInitialize, and
        /// ResumeLayout(false) ends the layout suspension without forcing an immediate layout pass.
        /// The 36 by 36 size set here matches the one CheckAndChange enforces for every Kind but
        /// None.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Size = new Size(36, 36);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
