namespace BraroRio.Controls
{
    using System.ComponentModel;

    partial class SelvivikComboBox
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
            // CalnovelComboBox
            // 
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CalnovelComboBox_KeyDown);
            this.ResumeLayout(false);
        }

    }
}
