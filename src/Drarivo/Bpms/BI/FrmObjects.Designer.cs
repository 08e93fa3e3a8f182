using System;

namespace Drarivo.Bpms.BI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmObjects : DevComponents.DotNetBar.Office2007Form
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObjects));
            GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            TxtNAME = new global::System.Windows.Forms.TextBox();
            TxtTITLE = new global::System.Windows.Forms.TextBox();
            CboOBJ_ID = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            CboROW_TYPE = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            LabelX4 = new DevComponents.DotNetBar.LabelX();
            LabelX3 = new DevComponents.DotNetBar.LabelX();
            LabelX2 = new DevComponents.DotNetBar.LabelX();
            LabelX1 = new DevComponents.DotNetBar.LabelX();
            GroupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            StyleManager1 = new DevComponents.DotNetBar.StyleManager(components);
            GroupPanel1.SuspendLayout();
            GroupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // GroupPanel1
            // 
            GroupPanel1.CanvasColor = global::System.Drawing.SystemColors.Control;
            GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel1.Controls.Add(TxtNAME);
            GroupPanel1.Controls.Add(TxtTITLE);
            GroupPanel1.Controls.Add(CboOBJ_ID);
            GroupPanel1.Controls.Add(CboROW_TYPE);
            GroupPanel1.Controls.Add(LabelX4);
            GroupPanel1.Controls.Add(LabelX3);
            GroupPanel1.Controls.Add(LabelX2);
            GroupPanel1.Controls.Add(LabelX1);
            GroupPanel1.DisabledBackColor = global::System.Drawing.Color.Empty;
            GroupPanel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            GroupPanel1.Location = new global::System.Drawing.Point(0, 0);
            GroupPanel1.Name = "GroupPanel1";
            GroupPanel1.Size = new global::System.Drawing.Size(362, 128);
            GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel1.Style.BackColorGradientAngle = 90;
            GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderBottomWidth = 1;
            GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderLeftWidth = 1;
            GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderRightWidth = 1;
            GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderTopWidth = 1;
            GroupPanel1.Style.CornerDiameter = 4;
            GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.TabIndex = 0;
            // 
            // TxtNAME
            // 
            TxtNAME.Location = new global::System.Drawing.Point(9, 98);
            TxtNAME.Name = "TxtNAME";
            TxtNAME.Size = new global::System.Drawing.Size(273, 21);
            TxtNAME.TabIndex = 3;
            // 
            // TxtTITLE
            // 
            TxtTITLE.Location = new global::System.Drawing.Point(9, 70);
            TxtTITLE.Name = "TxtTITLE";
            TxtTITLE.Size = new global::System.Drawing.Size(273, 21);
            TxtTITLE.TabIndex = 2;
            // 
            // CboOBJ_ID
            // 
            CboOBJ_ID.DisplayMember = "Text";
            CboOBJ_ID.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CboOBJ_ID.FormattingEnabled = true;
            CboOBJ_ID.ItemHeight = 15;
            CboOBJ_ID.Location = new global::System.Drawing.Point(9, 43);
            CboOBJ_ID.Name = "CboOBJ_ID";
            CboOBJ_ID.Size = new global::System.Drawing.Size(273, 21);
            CboOBJ_ID.Sorted = true;
            CboOBJ_ID.TabIndex = 1;
            // 
            // CboROW_TYPE
            // 
            CboROW_TYPE.DisplayMember = "Text";
            CboROW_TYPE.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CboROW_TYPE.FormattingEnabled = true;
            CboROW_TYPE.ItemHeight = 15;
            CboROW_TYPE.Location = new global::System.Drawing.Point(9, 9);
            CboROW_TYPE.Name = "CboROW_TYPE";
            CboROW_TYPE.Size = new global::System.Drawing.Size(277, 21);
            CboROW_TYPE.TabIndex = 0;
            // 
            // LabelX4
            // 
            LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelX4.Location = new global::System.Drawing.Point(293, 95);
            LabelX4.Name = "LabelX4";
            LabelX4.Size = new global::System.Drawing.Size(62, 23);
            LabelX4.TabIndex = 3;
            LabelX4.Text = "نام لاتین :";
            // 
            // LabelX3
            // 
            LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelX3.Location = new global::System.Drawing.Point(293, 66);
            LabelX3.Name = "LabelX3";
            LabelX3.Size = new global::System.Drawing.Size(62, 23);
            LabelX3.TabIndex = 2;
            LabelX3.Text = "عنوان : ";
            // 
            // LabelX2
            // 
            LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelX2.Location = new global::System.Drawing.Point(293, 37);
            LabelX2.Name = "LabelX2";
            LabelX2.Size = new global::System.Drawing.Size(62, 23);
            LabelX2.TabIndex = 1;
            LabelX2.Text = "سطح بالاتر :";
            // 
            // LabelX1
            // 
            LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelX1.Location = new global::System.Drawing.Point(293, 8);
            LabelX1.Name = "LabelX1";
            LabelX1.Size = new global::System.Drawing.Size(62, 23);
            LabelX1.TabIndex = 0;
            LabelX1.Text = "نوع رکورد :";
            // 
            // GroupPanel2
            // 
            GroupPanel2.CanvasColor = global::System.Drawing.SystemColors.Control;
            GroupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel2.Controls.Add(ButtonX2);
            GroupPanel2.Controls.Add(ButtonX1);
            GroupPanel2.DisabledBackColor = global::System.Drawing.Color.Empty;
            GroupPanel2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            GroupPanel2.Location = new global::System.Drawing.Point(0, 134);
            GroupPanel2.Name = "GroupPanel2";
            GroupPanel2.Size = new global::System.Drawing.Size(362, 43);
            GroupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel2.Style.BackColorGradientAngle = 90;
            GroupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderBottomWidth = 1;
            GroupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderLeftWidth = 1;
            GroupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderRightWidth = 1;
            GroupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderTopWidth = 1;
            GroupPanel2.Style.CornerDiameter = 4;
            GroupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.TabIndex = 1;
            // 
            // ButtonX2
            // 
            ButtonX2.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX2.Image = (global::System.Drawing.Image)global::Drarivo.Bpms.BI.My.Resources.Resources.cancel;
            ButtonX2.Location = new global::System.Drawing.Point(193, 5);
            ButtonX2.Name = "ButtonX2";
            ButtonX2.Size = new global::System.Drawing.Size(75, 23);
            ButtonX2.TabIndex = 1;
            ButtonX2.Text = "انصراف";
            // 
            // ButtonX1
            // 
            ButtonX1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX1.Image = (global::System.Drawing.Image)global::Drarivo.Bpms.BI.My.Resources.Resources.save;
            ButtonX1.Location = new global::System.Drawing.Point(274, 5);
            ButtonX1.Name = "ButtonX1";
            ButtonX1.Size = new global::System.Drawing.Size(75, 23);
            ButtonX1.TabIndex = 0;
            ButtonX1.Text = "ثبت";
            // 
            // StyleManager1
            // 
            StyleManager1.ManagerColorTint = global::System.Drawing.Color.FromArgb(223, 235, 247);
            StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(global::System.Drawing.Color.White, global::System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // FrmObjects
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(362, 177);
            Controls.Add(GroupPanel2);
            Controls.Add(GroupPanel1);
            DoubleBuffered = true;
            Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FrmObjects";
            RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            GroupPanel1.ResumeLayout(false);
            GroupPanel1.PerformLayout();
            GroupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevComponents.DotNetBar.StyleManager _StyleManager1;

        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1
        {
            get
            {
                return _StyleManager1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StyleManager1 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel1;

        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1
        {
            get
            {
                return _GroupPanel1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel1 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel2;

        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2
        {
            get
            {
                return _GroupPanel2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel2 = value;
            }
        }

        private DevComponents.DotNetBar.LabelX _LabelX4;

        private DevComponents.DotNetBar.LabelX LabelX4
        {
            get
            {
                return _LabelX4;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX4 = value;
            }
        }

        private DevComponents.DotNetBar.LabelX _LabelX3;

        private DevComponents.DotNetBar.LabelX LabelX3
        {
            get
            {
                return _LabelX3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX3 = value;
            }
        }

        private DevComponents.DotNetBar.LabelX _LabelX2;

        private DevComponents.DotNetBar.LabelX LabelX2
        {
            get
            {
                return _LabelX2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX2 = value;
            }
        }

        private DevComponents.DotNetBar.LabelX _LabelX1;

        private DevComponents.DotNetBar.LabelX LabelX1
        {
            get
            {
                return _LabelX1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX1 = value;
            }
        }

        private DevComponents.DotNetBar.ButtonX _ButtonX2;

        private DevComponents.DotNetBar.ButtonX ButtonX2
        {
            get
            {
                return _ButtonX2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonX2_Click;
                if (_ButtonX2 != null)
                {
                    _ButtonX2.Click -= handler;
                }

                _ButtonX2 = value;
                if (_ButtonX2 != null)
                {
                    _ButtonX2.Click += handler;
                }
            }
        }

        private DevComponents.DotNetBar.ButtonX _ButtonX1;

        private DevComponents.DotNetBar.ButtonX ButtonX1
        {
            get
            {
                return _ButtonX1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonX1_Click;
                if (_ButtonX1 != null)
                {
                    _ButtonX1.Click -= handler;
                }

                _ButtonX1 = value;
                if (_ButtonX1 != null)
                {
                    _ButtonX1.Click += handler;
                }
            }
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx _CboOBJ_ID;

        private DevComponents.DotNetBar.Controls.ComboBoxEx CboOBJ_ID
        {
            get
            {
                return _CboOBJ_ID;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CboOBJ_ID = value;
            }
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx _CboROW_TYPE;

        private DevComponents.DotNetBar.Controls.ComboBoxEx CboROW_TYPE
        {
            get
            {
                return _CboROW_TYPE;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CboROW_TYPE = value;
            }
        }

        private global::System.Windows.Forms.TextBox _TxtNAME;

        internal virtual global::System.Windows.Forms.TextBox TxtNAME
        {
            get
            {
                return _TxtNAME;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtNAME = value;
            }
        }

        private global::System.Windows.Forms.TextBox _TxtTITLE;

        internal virtual global::System.Windows.Forms.TextBox TxtTITLE
        {
            get
            {
                return _TxtTITLE;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtTITLE = value;
            }
        }
    }
}
