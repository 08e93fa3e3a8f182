/*
 * Implements an image-swapping button as a PictureBox whose look depends on the chosen icon type
 * and the mouse and enabled state. Assigning Type stores the choice and calls Init, which loads a
 * disabled, normal, focus and press bitmap into private fields and shows the normal one. The mouse
 * and EnabledChanged handlers that InitializeComponent wires up then copy one of those fields onto
 * the control, and the press handlers also nudge the control up one pixel and back.
 * Print_WithBackGround alone shows its icon in Image over a separate background bitmap, while
 * every other loaded type draws its icon as the stretched BackgroundImage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BraroRio

{
    namespace Controls
    {
        /// <summary>
        /// دکمه گرافیکی طراحی شده به سبک متریال دیزاین
        /// </summary>
        public class Button_Material : PictureBox 
        {
            /// <summary>
            /// Icon choices that select which resource bitmaps Init loads; no member has the value
            /// 0, so code that starts from the enum's default and not from the field initializer
            /// holds an unnamed value that Init treats like the no-image types.
            /// </summary>
            public enum EnuFloutIconType
            {
                Ok = 1,
                Delete = 2,
                Exit = 3,
                New = 4,
                print = 5,
                printOtherLang = 6,
                PrintMony = 7,
                RePrint = 8,
                BironBar = 9,
                DangiDongi = 10,
                Taxi = 11,
                Add = 12,
                minus = 13,
                DeleteRow = 14,
                Number = 15,
                Write = 16,
                pause = 17,
                Setting = 18,
                Options = 19,
                Reporting = 20,
                /// <summary>
                /// Print_WithBackGround reuses the print icons but also loads a background pair,
                /// and it is the only value the handlers treat differently.
                /// </summary>
                Print_WithBackGround = 21,
                // Other names the callers use for the same types.
                Active_y = Ok, Active_n = Delete, Del = Delete, Remove = Delete, Close = Exit, Addto = Add, Round_Add = Add, Minus = minus,
                /// <summary>
                /// Each alias has the same numeric value as its target, so Init and the handlers
                /// cannot tell them apart: Save behaves exactly as Ok, Edit as Write, and Search,
                /// Filter, EG and History fall with Options and Reporting into the branch that
                /// loads nothing.
                /// </summary>
                Print = print, Edit = Write, Save = Ok, Search = Options, Filter = Options, EG = Options, History = Reporting,
            };

            #region Public Object
            /// <summary>
            /// The three ObjTemp properties are untyped slots that callers may use to attach data
            /// to the button; nothing in this class reads or writes them except through these
            /// accessors.
            /// </summary>
            public object ObjTemp_1 { get => _ObjTemp_1; set => _ObjTemp_1 = value; }
            public object ObjTemp_2 { get => _ObjTemp_2; set => _ObjTemp_2 = value; }
            public object ObjTemp_3 { get => _ObjTemp_3; set => _ObjTemp_3 = value; } 
            #endregion



            #region Private object
            private object _ObjTemp_1;
            private object _ObjTemp_2;
            private object _ObjTemp_3;
            #endregion

            /// <summary>
            /// The four state bitmaps are filled only by Init and are read by every handler; until
            /// a Type assignment runs Init they stay null, so the handlers set null images.
            /// </summary>
            private System.Drawing.Image _ImgDisable;
            private System.Drawing.Image _ImgNormal;
            private System.Drawing.Image _ImgFocus;
            private System.Drawing.Image _ImgPress;
            /// <summary>
            /// The background pair is loaded only for Print_WithBackGround and is used only in that
            /// type's branches of the press and release handlers.
            /// </summary>
            private Image _BackPress;
            private Image _BackNormal;
            /// <summary>
            /// Starts at Ok, but the constructors do not call Init, so this value alone loads no
            /// images until Type is assigned.
            /// </summary>
            private EnuFloutIconType _Type = EnuFloutIconType.Ok;

            /// <summary>
            /// Returns or sets the type of icon the user wants to use (in the Button_Material component)
            /// </summary>
            public EnuFloutIconType Type
            {
                get => _Type;
                set
                {
                    // The field must be stored before Init runs, because Init switches on the
                    // field and not on the incoming value.
                    _Type = value;
                    // Reloads the bitmaps on every assignment, even when the same type is assigned
                    // again.
                    Init();
                }
            }

            /// <summary>
            /// Initializes given type and prepares for usage
            /// </summary>
            public void Init()
            {
                // Clearing both images first means a type that loads nothing leaves the control
                // blank, and a switch away from Print_WithBackGround does not keep its foreground
                // icon.
                this.Image = null;
                this.BackgroundImage = null;

                // Each loaded case assigns all four state fields, so the handlers can switch
                // between states without checking for a missing image.
                switch (_Type)
                {
                    case EnuFloutIconType.Ok :
                        // Wrapping each resource in new Bitmap gives the control its own bitmap
                        // object for each state.
                        _ImgDisable = new Bitmap(Properties.Resources.okd);
                        _ImgNormal = new Bitmap(Properties.Resources.okE);
                        _ImgFocus = new Bitmap(Properties.Resources.okF);
                        _ImgPress = new Bitmap(Properties.Resources.okP);
                        // For ordinary types the icon is the BackgroundImage, which
                        // InitializeComponent sets to stretch across the 66 by 66 control.
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Delete :
                        _ImgDisable = new Bitmap(Properties.Resources.DeleteD);
                        _ImgNormal = new Bitmap(Properties.Resources.DeleteE);
                        _ImgFocus = new Bitmap(Properties.Resources.DeleteF);
                        _ImgPress = new Bitmap(Properties.Resources.DeleteP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Exit :
                        _ImgDisable = new Bitmap(Properties.Resources.ExitD);
                        _ImgNormal = new Bitmap(Properties.Resources.ExitE);
                        _ImgFocus = new Bitmap(Properties.Resources.ExitF);
                        _ImgPress = new Bitmap(Properties.Resources.ExitP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.New :
                        _ImgDisable = new Bitmap(Properties.Resources.NewD);
                        _ImgNormal = new Bitmap(Properties.Resources.NewE);
                        _ImgFocus = new Bitmap(Properties.Resources.NewF);
                        _ImgPress = new Bitmap(Properties.Resources.NewP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.print :
                        _ImgDisable = new Bitmap(Properties.Resources.printD);
                        _ImgNormal = new Bitmap(Properties.Resources.printE);
                        _ImgFocus = new Bitmap(Properties.Resources.printF);
                        _ImgPress = new Bitmap(Properties.Resources.printp);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.printOtherLang :
                        _ImgDisable = new Bitmap(Properties.Resources.PrintAD);
                        _ImgNormal = new Bitmap(Properties.Resources.PrintAE);
                        _ImgFocus = new Bitmap(Properties.Resources.PrintAF);
                        _ImgPress = new Bitmap(Properties.Resources.PrintAP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.PrintMony :
                        _ImgDisable = new Bitmap(Properties.Resources.PrintMonyD);
                        _ImgNormal = new Bitmap(Properties.Resources.PrintMonyE);
                        _ImgFocus = new Bitmap(Properties.Resources.PrintMonyF);
                        _ImgPress = new Bitmap(Properties.Resources.PrintMonyP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.RePrint :
                        _ImgDisable = new Bitmap(Properties.Resources.RePrintD);
                        _ImgNormal = new Bitmap(Properties.Resources.RePrintE);
                        _ImgFocus = new Bitmap(Properties.Resources.RePrintF);
                        _ImgPress = new Bitmap(Properties.Resources.RePrintP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.BironBar :
                        _ImgDisable = new Bitmap(Properties.Resources.BironBarD);
                        _ImgNormal = new Bitmap(Properties.Resources.BironBarE);
                        _ImgFocus = new Bitmap(Properties.Resources.BironBarF);
                        _ImgPress = new Bitmap(Properties.Resources.BironBarP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.DangiDongi :
                        _ImgDisable = new Bitmap(Properties.Resources.DangiDongiD);
                        _ImgNormal = new Bitmap(Properties.Resources.DangiDongiE);
                        _ImgFocus = new Bitmap(Properties.Resources.DangiDongiF);
                        _ImgPress = new Bitmap(Properties.Resources.DangiDongiP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Taxi :
                        _ImgDisable = new Bitmap(Properties.Resources.TaxiD);
                        _ImgNormal = new Bitmap(Properties.Resources.TaxiE);
                        _ImgFocus = new Bitmap(Properties.Resources.TaxiF);
                        _ImgPress = new Bitmap(Properties.Resources.TaxiP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Add :
                        _ImgDisable = new Bitmap(Properties.Resources.AddD);
                        _ImgNormal = new Bitmap(Properties.Resources.AddE);
                        _ImgFocus = new Bitmap(Properties.Resources.AddF);
                        _ImgPress = new Bitmap(Properties.Resources.AddP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.minus :
                        _ImgDisable = new Bitmap(Properties.Resources.MinusD);
                        _ImgNormal = new Bitmap(Properties.Resources.MinusE);
                        _ImgFocus = new Bitmap(Properties.Resources.MinusF);
                        _ImgPress = new Bitmap(Properties.Resources.MinusP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.DeleteRow :
                        _ImgDisable = new Bitmap(Properties.Resources.RowDeleteD);
                        _ImgNormal = new Bitmap(Properties.Resources.RowDeleteE);
                        _ImgFocus = new Bitmap(Properties.Resources.RowDeleteF);
                        _ImgPress = new Bitmap(Properties.Resources.RowDeleteP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Number :
                        _ImgDisable = new Bitmap(Properties.Resources.NumberD);
                        _ImgNormal = new Bitmap(Properties.Resources.NumberE);
                        _ImgFocus = new Bitmap(Properties.Resources.NumberF);
                        _ImgPress = new Bitmap(Properties.Resources.NumberP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Write :
                        _ImgDisable = new Bitmap(Properties.Resources.WriteD);
                        _ImgNormal = new Bitmap(Properties.Resources.WriteE);
                        _ImgFocus = new Bitmap(Properties.Resources.WriteF);
                        _ImgPress = new Bitmap(Properties.Resources.WriteP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.pause :
                        _ImgDisable = new Bitmap(Properties.Resources.pauseD);
                        _ImgNormal = new Bitmap(Properties.Resources.pauseE);
                        _ImgFocus = new Bitmap(Properties.Resources.pauseF);
                        _ImgPress = new Bitmap(Properties.Resources.pauseP);
                        this.BackgroundImage = _ImgNormal;
                        break;
                    case EnuFloutIconType.Print_WithBackGround :
                        _ImgDisable = new Bitmap(Properties.Resources.printD);
                        _ImgNormal = new Bitmap(Properties.Resources.printE);
                        _ImgFocus = new Bitmap(Properties.Resources.printF);
                        _ImgPress = new Bitmap(Properties.Resources.printp);
                        // Only this case assigns the background pair; an earlier Init of another
                        // type leaves those two fields as they were.
                        _BackNormal = new Bitmap(Properties.Resources.printBack);
                        _BackPress = new Bitmap(Properties.Resources.printBackPress);
                        // Here the icon goes in Image and the background bitmap fills
                        // BackgroundImage behind it, so the handlers change the two properties
                        // separately.
                        this.Image = _ImgNormal;
                        this.BackgroundImage = _BackNormal;
                        break;
                    // These types and all their aliases load nothing: the state fields are not
                    // reassigned, so they keep the bitmaps from any earlier Init (or stay null),
                    // and those are what the handlers show on hover, press or disable.
                    case EnuFloutIconType.Setting :
                    case EnuFloutIconType.Options :
                    case EnuFloutIconType.Reporting :
                    default:
                        break;
                }
            }

            /// <summary>
            /// Handles event when Mouse Button has been pressed
            /// </summary>
            private void MaterialFloatIcon_MouseDown(object sender, MouseEventArgs e)
            {
                // Moving the control up one pixel gives a pressed effect; MouseUp adds the pixel
                // back, so the two handlers must stay paired or the button drifts.
                this.Top--;
                if (_Type != EnuFloutIconType.Print_WithBackGround)
                    this.BackgroundImage = _ImgPress;
                else
                {
                    // The press state changes both layers for this type, and MouseUp restores
                    // both.
                    this.Image = _ImgPress;
                    this.BackgroundImage = _BackPress;
                }
            }

            /// <summary>
            /// Handles event when Mouse has entered and is hovering above the control
            /// </summary>
            private void MaterialFloatIcon_MouseEnter(object sender, EventArgs e)
            {
                // Hover shows the focus bitmap; for Print_WithBackGround only the foreground icon
                // changes and the background stays as it is.
                if (_Type != EnuFloutIconType.Print_WithBackGround)
                    this.BackgroundImage = _ImgFocus;
                else
                    this.Image = _ImgFocus;
            }

            /// <summary>
            /// Handles event after Mouse has left the control
            /// </summary>
            private void MaterialFloatIcon_MouseLeave(object sender, EventArgs e)
            {
                // Leaving restores the normal bitmap without checking Enabled, so if the mouse
                // leaves a disabled button the normal image replaces the disabled one.
                if (_Type != EnuFloutIconType.Print_WithBackGround)
                    this.BackgroundImage = _ImgNormal;
                else
                    this.Image = _ImgNormal;
            }

            /// <summary>
            /// Handles event when control is enabld or disabled (Sets desired UI for Disabled)
            /// </summary>
            private void MaterialFloatIcon_EnabledChanged(object sender, EventArgs e)
            {
                // Switches between the normal and disabled bitmaps whenever Enabled changes; since
                // a disabled control gets no mouse events, the disabled image stays until
                // re-enabled.
                if (_Type != EnuFloutIconType.Print_WithBackGround)
                {
                    if (this.Enabled)
                        this.BackgroundImage = _ImgNormal;
                    else
                        this.BackgroundImage = _ImgDisable;
                }
                else
                {
                    if (this.Enabled)
                        this.Image = _ImgNormal;
                    else
                    {
                        // For this type only the icon changes to its disabled version; the
                        // background keeps whichever background bitmap was last set.
                        this.Image = _ImgDisable;
                    }
                }
            }

            /// <summary>
            /// Handles event when Mouse has been released
            /// </summary>
            private void MaterialFloatIcon_MouseUp(object sender, MouseEventArgs e)
            {
                // Undoes the one-pixel lift from MouseDown.
                this.Top += 1;
                if (_Type != EnuFloutIconType.Print_WithBackGround)
                {
                    this.BackgroundImage = _ImgNormal;
                    // Clears Image for ordinary types, whose icons live only in BackgroundImage.
                    this.Image = null;
                }
                else
                {
                    // Release puts back both the normal icon and the normal background, after
                    // which the mouse may still be over the control while the normal and not the
                    // focus image is shown.
                    this.Image = _ImgNormal;
                    this.BackgroundImage = _BackNormal;
                }
            }

            /// <summary>
            /// Default constructor that creates a new instance of Button_Material
            /// </summary>
            public Button_Material()
            {
                // Only sets up layout and event wiring; images appear only once Type is assigned.
                InitializeComponent();
            }
            /// <summary>
            /// initializes a new instance of the Button_Material class that is to be added in the given container.
            /// </summary>
            /// <param name="container">An object that implements System.ComponentModel.IContainer, representing the container in which to create the Button_Material</param>
            public Button_Material(System.ComponentModel.IContainer container)
            {
                // Registering with the container first lets the container dispose this control
                // with its other components; a null container throws here before any setup.
                container.Add(this);
                InitializeComponent();
            }
            #region Component Designer generated code
            /// <summary>
            /// Designer-style component container that Dispose releases when it is not null.
            /// </summary>
            private System.ComponentModel.IContainer components;
            protected override void Dispose(bool disposing)
            {
                // Components are disposed only on an explicit Dispose call, not during
                // finalization, and a null container is skipped.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // The base PictureBox disposal always runs, whichever branch was taken above.
                base.Dispose(disposing);
            }
            /// <summary>
            /// Sets the stretch layout and 66 by 66 size and attaches the five handlers that swap
            /// the state images; the handlers depend on this wiring to respond at all.
            /// </summary>
            private void InitializeComponent()
            {
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                this.SuspendLayout();
                //
                //Button_Material
                //
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.Size = new Size(66, 66);
                this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaterialFloatIcon_MouseDown);
                this.MouseEnter += new System.EventHandler(this.MaterialFloatIcon_MouseEnter);
                this.MouseLeave += new System.EventHandler(this.MaterialFloatIcon_MouseLeave);
                this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaterialFloatIcon_MouseUp);
                this.EnabledChanged += new System.EventHandler(this.MaterialFloatIcon_EnabledChanged);
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
                this.ResumeLayout(false);
            }
            #endregion
        }
    }
}
