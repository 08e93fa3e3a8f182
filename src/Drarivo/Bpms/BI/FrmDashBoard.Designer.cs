namespace Drarivo.Bpms.BI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class FrmDashBoard : global::DevComponents.DotNetBar.Office2007Form
    {

        // Form overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private global::DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel1;
        private global::DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel2;
        private global::DevComponents.DotNetBar.LabelX _LabelX4;
        private global::DevComponents.DotNetBar.LabelX _LabelX3;
        private global::DevComponents.DotNetBar.ButtonX _ButtonX2;
        private global::DevComponents.DotNetBar.ButtonX _ButtonX1;
        private global::AxQlikOCXLib.AxQlikOCX _AxQ;
        private global::DevComponents.DotNetBar.StyleManager _StyleManager1;
        private global::DevComponents.DotNetBar.LabelX _LabelX1;
        private global::System.Windows.Forms.TextBox _txtTITLEGROUP;
        private global::System.Windows.Forms.TextBox _TxtTITLE;
        private global::System.Windows.Forms.TextBox _TxtNAME;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDashBoard));
            GroupPanel1 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            txtTITLEGROUP = new global::System.Windows.Forms.TextBox();
            TxtTITLE = new global::System.Windows.Forms.TextBox();
            TxtNAME = new global::System.Windows.Forms.TextBox();
            LabelX1 = new global::DevComponents.DotNetBar.LabelX();
            LabelX4 = new global::DevComponents.DotNetBar.LabelX();
            LabelX3 = new global::DevComponents.DotNetBar.LabelX();
            AxQ = new global::AxQlikOCXLib.AxQlikOCX();
            GroupPanel2 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            ButtonX2 = new global::DevComponents.DotNetBar.ButtonX();
            ButtonX1 = new global::DevComponents.DotNetBar.ButtonX();
            StyleManager1 = new global::DevComponents.DotNetBar.StyleManager(components);
            GroupPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)AxQ).BeginInit();
            GroupPanel2.SuspendLayout();
            SuspendLayout();
            // GroupPanel1
            GroupPanel1.BackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            GroupPanel1.BackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel1.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.BackgroundStyle.BorderBottomWidth = 1;
            GroupPanel1.BackgroundStyle.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel1.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.BackgroundStyle.BorderLeftWidth = 1;
            GroupPanel1.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.BackgroundStyle.BorderRightWidth = 1;
            GroupPanel1.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.BackgroundStyle.BorderTopWidth = 1;
            GroupPanel1.BackgroundStyle.CornerDiameter = 4;
            GroupPanel1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel1.BackgroundStyle.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel1.BackgroundStyle.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel1.BackgroundStyle.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel1.CanvasColor = global::System.Drawing.SystemColors.Control;
            GroupPanel1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel1.Controls.Add(txtTITLEGROUP);
            GroupPanel1.Controls.Add(TxtTITLE);
            GroupPanel1.Controls.Add(TxtNAME);
            GroupPanel1.Controls.Add(LabelX1);
            GroupPanel1.Controls.Add(LabelX4);
            GroupPanel1.Controls.Add(LabelX3);
            GroupPanel1.Controls.Add(AxQ);
            GroupPanel1.DisabledBackColor = global::System.Drawing.Color.Empty;
            GroupPanel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            GroupPanel1.Location = new global::System.Drawing.Point(0, 0);
            GroupPanel1.Name = "GroupPanel1";
            GroupPanel1.Size = new global::System.Drawing.Size(364, 98);
            GroupPanel1.Style.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel1.Style.BackColorGradientAngle = 90;
            GroupPanel1.Style.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel1.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderBottomWidth = 1;
            GroupPanel1.Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel1.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderLeftWidth = 1;
            GroupPanel1.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderRightWidth = 1;
            GroupPanel1.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel1.Style.BorderTopWidth = 1;
            GroupPanel1.Style.CornerDiameter = 4;
            GroupPanel1.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel1.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel1.Style.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel1.Style.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel1.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.TabIndex = 0;
            // txtTITLEGROUP
            txtTITLEGROUP.Location = new global::System.Drawing.Point(9, 9);
            txtTITLEGROUP.Margin = new global::System.Windows.Forms.Padding(2);
            txtTITLEGROUP.Name = "txtTITLEGROUP";
            txtTITLEGROUP.Size = new global::System.Drawing.Size(274, 21);
            txtTITLEGROUP.TabIndex = 0;
            // TxtTITLE
            TxtTITLE.Location = new global::System.Drawing.Point(9, 38);
            TxtTITLE.Margin = new global::System.Windows.Forms.Padding(2);
            TxtTITLE.Name = "TxtTITLE";
            TxtTITLE.Size = new global::System.Drawing.Size(274, 21);
            TxtTITLE.TabIndex = 1;
            // TxtNAME
            TxtNAME.Location = new global::System.Drawing.Point(9, 63);
            TxtNAME.Margin = new global::System.Windows.Forms.Padding(2);
            TxtNAME.Name = "TxtNAME";
            TxtNAME.Size = new global::System.Drawing.Size(274, 21);
            TxtNAME.TabIndex = 2;
            // LabelX1
            LabelX1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            LabelX1.Location = new global::System.Drawing.Point(289, 7);
            LabelX1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            LabelX1.Name = "LabelX1";
            LabelX1.Size = new global::System.Drawing.Size(66, 23);
            LabelX1.TabIndex = 3;
            LabelX1.Text = "سطح بالاتر :";
            // LabelX4
            LabelX4.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            LabelX4.Location = new global::System.Drawing.Point(289, 63);
            LabelX4.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            LabelX4.Name = "LabelX4";
            LabelX4.Size = new global::System.Drawing.Size(66, 23);
            LabelX4.TabIndex = 5;
            LabelX4.Text = "نام لاتین :";
            // LabelX3
            LabelX3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            LabelX3.Location = new global::System.Drawing.Point(289, 34);
            LabelX3.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            LabelX3.Name = "LabelX3";
            LabelX3.Size = new global::System.Drawing.Size(66, 23);
            LabelX3.TabIndex = 4;
            LabelX3.Text = "عنوان : ";
            // AxQ
            AxQ.Enabled = true;
            AxQ.Location = new global::System.Drawing.Point(315, 76);
            AxQ.Name = "AxQ";
            AxQ.OcxState = (global::System.Windows.Forms.AxHost.State)resources.GetObject("AxQ.OcxState");
            AxQ.Size = new global::System.Drawing.Size(10, 10);
            AxQ.TabIndex = 0;
            // GroupPanel2
            GroupPanel2.BackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel2.BackgroundStyle.BackColorGradientAngle = 90;
            GroupPanel2.BackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel2.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.BackgroundStyle.BorderBottomWidth = 1;
            GroupPanel2.BackgroundStyle.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel2.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.BackgroundStyle.BorderLeftWidth = 1;
            GroupPanel2.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.BackgroundStyle.BorderRightWidth = 1;
            GroupPanel2.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.BackgroundStyle.BorderTopWidth = 1;
            GroupPanel2.BackgroundStyle.CornerDiameter = 4;
            GroupPanel2.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel2.BackgroundStyle.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel2.BackgroundStyle.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel2.BackgroundStyle.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel2.CanvasColor = global::System.Drawing.SystemColors.Control;
            GroupPanel2.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel2.Controls.Add(ButtonX2);
            GroupPanel2.Controls.Add(ButtonX1);
            GroupPanel2.DisabledBackColor = global::System.Drawing.Color.Empty;
            GroupPanel2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            GroupPanel2.Location = new global::System.Drawing.Point(0, 99);
            GroupPanel2.Name = "GroupPanel2";
            GroupPanel2.Size = new global::System.Drawing.Size(364, 43);
            GroupPanel2.Style.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            GroupPanel2.Style.BackColorGradientAngle = 90;
            GroupPanel2.Style.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            GroupPanel2.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderBottomWidth = 1;
            GroupPanel2.Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            GroupPanel2.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderLeftWidth = 1;
            GroupPanel2.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderRightWidth = 1;
            GroupPanel2.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            GroupPanel2.Style.BorderTopWidth = 1;
            GroupPanel2.Style.CornerDiameter = 4;
            GroupPanel2.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            GroupPanel2.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            GroupPanel2.Style.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
            GroupPanel2.Style.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel2.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.TabIndex = 1;
            // ButtonX2
            ButtonX2.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX2.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonX2.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.cancel;
            ButtonX2.Location = new global::System.Drawing.Point(193, 5);
            ButtonX2.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            ButtonX2.Name = "ButtonX2";
            ButtonX2.Size = new global::System.Drawing.Size(75, 23);
            ButtonX2.TabIndex = 1;
            ButtonX2.Text = "انصراف";
            // ButtonX1
            ButtonX1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonX1.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.save;
            ButtonX1.Location = new global::System.Drawing.Point(274, 5);
            ButtonX1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            ButtonX1.Name = "ButtonX1";
            ButtonX1.Size = new global::System.Drawing.Size(75, 23);
            ButtonX1.TabIndex = 0;
            ButtonX1.Text = "ثبت";
            // StyleManager1
            StyleManager1.ManagerColorTint = global::System.Drawing.Color.FromArgb(223, 235, 247);
            StyleManager1.ManagerStyle = global::DevComponents.DotNetBar.eStyle.Office2007Silver;
            StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(global::System.Drawing.Color.White, global::System.Drawing.Color.FromArgb(43, 87, 154));
            // FrmDashBoard
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(364, 142);
            Controls.Add(GroupPanel2);
            Controls.Add(GroupPanel1);
            DoubleBuffered = true;
            Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(178));
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FrmDashBoard";
            RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            GroupPanel1.ResumeLayout(false);
            GroupPanel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)AxQ).EndInit();
            GroupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual global::DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupPanel1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupPanel2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel2 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.LabelX LabelX4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX4;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX4 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.LabelX LabelX3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX3;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX3 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonX ButtonX2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ButtonX2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_ButtonX2 = _ButtonX2;
                if (withEventsField_ButtonX2 != null)
                {
                    withEventsField_ButtonX2.Click -= ButtonX2_Click;
                }

                _ButtonX2 = value;
                if (_ButtonX2 != null)
                {
                    _ButtonX2.Click += ButtonX2_Click;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonX ButtonX1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ButtonX1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_ButtonX1 = _ButtonX1;
                if (withEventsField_ButtonX1 != null)
                {
                    withEventsField_ButtonX1.Click -= ButtonX1_Click;
                }

                _ButtonX1 = value;
                if (_ButtonX1 != null)
                {
                    _ButtonX1.Click += ButtonX1_Click;
                }
            }
        }

        public virtual global::AxQlikOCXLib.AxQlikOCX AxQ
        {
            get
            {
                return _AxQ;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxQ = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.StyleManager StyleManager1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _StyleManager1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StyleManager1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.LabelX LabelX1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelX1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.TextBox txtTITLEGROUP
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtTITLEGROUP;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtTITLEGROUP = value;
            }
        }

        internal virtual global::System.Windows.Forms.TextBox TxtTITLE
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TxtTITLE;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtTITLE = value;
            }
        }

        internal virtual global::System.Windows.Forms.TextBox TxtNAME
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TxtNAME;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtNAME = value;
            }
        }
    }
}
