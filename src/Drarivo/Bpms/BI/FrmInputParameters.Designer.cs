using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Drarivo.Bpms.BI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmInputParameters
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputParameters));
            GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            dgtgrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            StyleManager1 = new DevComponents.DotNetBar.StyleManager(components);
            GroupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            GroupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgtgrid).BeginInit();
            GroupPanel2.SuspendLayout();
            SuspendLayout();

            // 
            // GroupPanel1
            // 
            GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel1.Controls.Add(dgtgrid);
            GroupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            GroupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            GroupPanel1.Location = new System.Drawing.Point(0, 0);
            GroupPanel1.Name = "GroupPanel1";
            GroupPanel1.Size = new System.Drawing.Size(784, 525);
            // 
            // 
            // 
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
            GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel1.TabIndex = 2;
            // 
            // dgtgrid
            // 
            dgtgrid.AllowUserToAddRows = false;
            dgtgrid.AllowUserToDeleteRows = false;
            dgtgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            dgtgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            var withBlock = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock.BackColor = System.Drawing.SystemColors.Control;
            withBlock.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(178));
            withBlock.ForeColor = System.Drawing.SystemColors.WindowText;
            withBlock.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            withBlock.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            withBlock.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgtgrid.ColumnHeadersDefaultCellStyle = withBlock;
            dgtgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var withBlock1 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock1.BackColor = System.Drawing.SystemColors.Window;
            withBlock1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(178));
            withBlock1.ForeColor = System.Drawing.SystemColors.WindowText;
            withBlock1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            withBlock1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            withBlock1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgtgrid.DefaultCellStyle = withBlock1;
            dgtgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            dgtgrid.EnableHeadersVisualStyles = false;
            dgtgrid.GridColor = System.Drawing.Color.FromArgb(212, 218, 223);
            dgtgrid.Location = new System.Drawing.Point(0, 0);
            dgtgrid.Name = "dgtgrid";
            var withBlock2 = new System.Windows.Forms.DataGridViewCellStyle();
            withBlock2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock2.BackColor = System.Drawing.SystemColors.Control;
            withBlock2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(178));
            withBlock2.ForeColor = System.Drawing.SystemColors.WindowText;
            withBlock2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            withBlock2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            withBlock2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgtgrid.RowHeadersDefaultCellStyle = withBlock2;
            dgtgrid.Size = new System.Drawing.Size(778, 519);
            dgtgrid.TabIndex = 0;
            // 
            // StyleManager1
            // 
            StyleManager1.ManagerColorTint = System.Drawing.Color.FromArgb(223, 235, 247);
            StyleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2016;
            StyleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // GroupPanel2
            // 
            GroupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            GroupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            GroupPanel2.Controls.Add(ButtonX2);
            GroupPanel2.Controls.Add(ButtonX1);
            GroupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            GroupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            GroupPanel2.Location = new System.Drawing.Point(0, 525);
            GroupPanel2.Name = "GroupPanel2";
            GroupPanel2.Size = new System.Drawing.Size(784, 37);
            // 
            // 
            // 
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
            GroupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            GroupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            GroupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            GroupPanel2.TabIndex = 3;
            // 
            // ButtonX2
            // 
            ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX2.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.cancel;
            ButtonX2.Location = new System.Drawing.Point(613, 5);
            ButtonX2.Name = "ButtonX2";
            ButtonX2.Size = new System.Drawing.Size(75, 23);
            ButtonX2.TabIndex = 6;
            ButtonX2.Text = "انصراف";
            // 
            // ButtonX1
            // 
            ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonX1.Image = global::Drarivo.Bpms.BI.My.Resources.Resources.save;
            ButtonX1.Location = new System.Drawing.Point(694, 5);
            ButtonX1.Name = "ButtonX1";
            ButtonX1.Size = new System.Drawing.Size(75, 23);
            ButtonX1.TabIndex = 5;
            ButtonX1.Text = "ثبت";
            // 
            // FrmInputParameters
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(GroupPanel1);
            Controls.Add(GroupPanel2);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(178));
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmInputParameters";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "پارامترهای ورودی ";
            GroupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgtgrid).EndInit();
            GroupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1
        {
            get
            {
                return _GroupPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel1 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel1;
        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1
        {
            get
            {
                return _StyleManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StyleManager1 = value;
            }
        }

        private DevComponents.DotNetBar.StyleManager _StyleManager1;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgtgrid
        {
            get
            {
                return _dgtgrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dgtgrid = value;
            }
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgtgrid;
        private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2
        {
            get
            {
                return _GroupPanel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel2 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel2;

        private DevComponents.DotNetBar.ButtonX _ButtonX2;

        private DevComponents.DotNetBar.ButtonX ButtonX2
        {
            get
            {
                return _ButtonX2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ButtonX2_Click_EventHandler = new System.EventHandler(ButtonX2_Click);
                DevComponents.DotNetBar.ButtonX temp_ButtonX2 = _ButtonX2;
                if (temp_ButtonX2 is object)
                    temp_ButtonX2.Click -= ButtonX2_Click_EventHandler;
                _ButtonX2 = value;
                temp_ButtonX2 = _ButtonX2;
                if (temp_ButtonX2 is object)
                    temp_ButtonX2.Click += ButtonX2_Click_EventHandler;
            }
        }

        private DevComponents.DotNetBar.ButtonX _ButtonX1;

        private DevComponents.DotNetBar.ButtonX ButtonX1
        {
            get
            {
                return _ButtonX1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler ButtonX1_Click_EventHandler = new System.EventHandler(ButtonX1_Click);
                DevComponents.DotNetBar.ButtonX temp_ButtonX1 = _ButtonX1;
                if (temp_ButtonX1 is object)
                    temp_ButtonX1.Click -= ButtonX1_Click_EventHandler;
                _ButtonX1 = value;
                temp_ButtonX1 = _ButtonX1;
                if (temp_ButtonX1 is object)
                    temp_ButtonX1.Click += ButtonX1_Click_EventHandler;
            }
        }
    }
}
