namespace Tarazoo
{
    partial class ScaleTextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleTextBox));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.axCalbevanScaleOCX21 = new AxSMDOCX2.AxCalbevanScaleOCX2();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axCalbevanScaleOCX21)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 13);
            this.textBox1.TabIndex = 0;
            // 
            // axCalbevanScaleOCX21
            // 
            this.axCalbevanScaleOCX21.Enabled = true;
            this.axCalbevanScaleOCX21.Location = new System.Drawing.Point(0, 0);
            this.axCalbevanScaleOCX21.Name = "axCalbevanScaleOCX21";
            this.axCalbevanScaleOCX21.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCalbevanScaleOCX21.OcxState")));
            this.axCalbevanScaleOCX21.Size = new System.Drawing.Size(80, 33);
            this.axCalbevanScaleOCX21.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScaleTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.axCalbevanScaleOCX21);
            this.Name = "ScaleTextBox";
            this.Size = new System.Drawing.Size(150, 20);
            ((System.ComponentModel.ISupportInitialize)(this.axCalbevanScaleOCX21)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Drawing.Color ForColor_TextBox { get => textBox1.ForeColor; set { ForeColor = value; textBox1.ForeColor = value; } }
        public System.Drawing.Color BackColor_TextBox { get => textBox1.BackColor; set { BackColor = value; textBox1.BackColor = value; } }

        private AxSMDOCX2.AxCalbevanScaleOCX2 axCalbevanScaleOCX21;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Timer timer1;
    }
}
