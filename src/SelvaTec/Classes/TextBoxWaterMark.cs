/*
 * Turns a TextBox into one that shows a gray placeholder while it is empty. Entering the box
 * clears the placeholder, and leaving it empty puts the placeholder back. The placeholder is
 * stored in Text itself, so only the GrayText color tells it apart from typed text. The
 * constructor sets right-to-left layout and wires up both handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace SelvaTec.Classes
{
    public class TextBoxWaterMark : TextBox
    {
        private System.ComponentModel.IContainer components;
        private string _TextWaterMark = "";


        public TextBoxWaterMark()
        {
            this.InitializeComponent();
        }

        public string TextWaterMark
        {
            get { return this._TextWaterMark; }
            set 
            { 
                _TextWaterMark = value;
                // Replaces any text already present. An empty watermark clears the box and leaves
                // the color unchanged.
                this.Text = value;
                if (_TextWaterMark!="")
                    {
                        this.ForeColor = System.Drawing.SystemColors.GrayText;
                    }
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Only a fully empty box gets the placeholder back; whitespace counts as content.
            if (this.Text.Length == 0)
	        {
                this.Text = _TextWaterMark;
                this.ForeColor = System.Drawing.SystemColors.GrayText;
	        }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Both checks are needed because typed text that equals the watermark keeps the
            // WindowText color and is left alone.
            if (this.Text == _TextWaterMark && this.ForeColor == System.Drawing.SystemColors.GrayText)
            {
                this.Text = "";
                this.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
           
            // 
            // TextBoxWaterMark
            // 
            this.RightToLeft = RightToLeft.Yes;
            this.Enter += new EventHandler(textBox1_Enter);
            this.Leave += new EventHandler(textBox1_Leave);
            

            this.ResumeLayout(false);
        }
    } 
    #endregion
}
