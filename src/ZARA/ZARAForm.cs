using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZARA
{
    /// <summary>
    /// Base form of the product's screens: a title label (lbFormText) across the top;
    /// double-clicking it maximizes or restores the form while MaximizeDblClick is on.
    /// </summary>
    public class ZARAForm : Form
    {
        public Label lbFormText;

        public ZARAForm()
        {
            MaximizeDblClick = true;
            lbFormText = new Label();
            lbFormText.Dock = DockStyle.Top;
            lbFormText.Name = "lbFormText";
            lbFormText.Size = new Size(300, 30);
            lbFormText.TextAlign = ContentAlignment.MiddleCenter;
            lbFormText.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lbFormText.RightToLeft = RightToLeft.Yes;
            lbFormText.DoubleClick += lbFormText_DoubleClick;
            Controls.Add(lbFormText);
        }

        /// <summary>Double-click on the title maximizes / restores the form.</summary>
        public bool MaximizeDblClick { get; set; }

        /// <summary>Set by screens' designers (e.g. SMS.frmPanelSms); nothing of the product reads it.</summary>
        public bool showDateAndTime { get; set; }

        /// <summary>Set by screens' designers (e.g. CydeZo.Form.Setting.frmSMSSetting); nothing of the product reads it.</summary>
        public double CloseSpeed { get; set; }

        /// <summary>Set by screens' designers (e.g. DorriLor.Frm.FrmSendSms); nothing of the product reads it.</summary>
        public bool ShowSettingAndAboutButtons { get; set; }

        private void lbFormText_DoubleClick(object sender, EventArgs e)
        {
            if (!MaximizeDblClick) return;
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
