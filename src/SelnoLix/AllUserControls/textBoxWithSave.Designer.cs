namespace SelnoLix.AllUserControls
{
    partial class textBoxWithSave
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
            this.btnSave_TextBoxWithSave = new System.Windows.Forms.Button();
            this.txt_TextBoxWithSave = new System.Windows.Forms.TextBox();
            this.context_DisCountCode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // btnSave_TextBoxWithSave
            // 
            this.btnSave_TextBoxWithSave.BackColor = System.Drawing.Color.LimeGreen;
            this.btnSave_TextBoxWithSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave_TextBoxWithSave.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave_TextBoxWithSave.ForeColor = System.Drawing.Color.White;
            this.btnSave_TextBoxWithSave.Location = new System.Drawing.Point(101, 0);
            this.btnSave_TextBoxWithSave.Name = "btnSave_TextBoxWithSave";
            this.btnSave_TextBoxWithSave.Size = new System.Drawing.Size(41, 31);
            this.btnSave_TextBoxWithSave.TabIndex = 1;
            this.btnSave_TextBoxWithSave.Text = "ثبت";
            this.btnSave_TextBoxWithSave.UseVisualStyleBackColor = false;
            this.btnSave_TextBoxWithSave.Click += new System.EventHandler(this.btnSave_TextBoxWithSave_Click);
            // 
            // txt_TextBoxWithSave
            // 
            this.txt_TextBoxWithSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_TextBoxWithSave.Font = new System.Drawing.Font("0 Koodak Bold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_TextBoxWithSave.Location = new System.Drawing.Point(0, 0);
            this.txt_TextBoxWithSave.Multiline = true;
            this.txt_TextBoxWithSave.Name = "txt_TextBoxWithSave";
            this.txt_TextBoxWithSave.Size = new System.Drawing.Size(101, 31);
            this.txt_TextBoxWithSave.TabIndex = 2;
            this.txt_TextBoxWithSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TextBoxWithSave_KeyPress);
            // 
            // context_DisCountCode
            // 
            this.context_DisCountCode.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.context_DisCountCode.Name = "context_DisCountCode";
            this.context_DisCountCode.Size = new System.Drawing.Size(61, 4);
            // 
            // textBoxWithSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.context_DisCountCode;
            this.Controls.Add(this.txt_TextBoxWithSave);
            this.Controls.Add(this.btnSave_TextBoxWithSave);
            this.Name = "textBoxWithSave";
            this.Size = new System.Drawing.Size(142, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txt_TextBoxWithSave;
        public System.Windows.Forms.Button btnSave_TextBoxWithSave;
        public System.Windows.Forms.ContextMenuStrip context_DisCountCode;

    }
}
