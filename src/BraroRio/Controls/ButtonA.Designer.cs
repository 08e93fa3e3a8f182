using System.ComponentModel;

namespace BraroRio.Controls
{

    partial class ButtonA
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ButtonA
            //
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(75, 36);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonA_Paint);
            this.ResumeLayout(false);
        }
    }
}
