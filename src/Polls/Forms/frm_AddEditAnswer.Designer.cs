namespace Polls.Forms
{
	partial class frm_AddEditAnswer : ZARA.ZARAForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button_AddEdit;
		private System.Windows.Forms.TextBox textBox_Answer;
		private System.Windows.Forms.Label label_Answer;
		private System.ComponentModel.BackgroundWorker backgroundWorker_Refresh;
		private System.ComponentModel.BackgroundWorker backgroundWorker_LoadQuestions;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AddEditAnswer));
			this.button_AddEdit = new System.Windows.Forms.Button();
			this.textBox_Answer = new System.Windows.Forms.TextBox();
			this.label_Answer = new System.Windows.Forms.Label();
			this.backgroundWorker_Refresh = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker_LoadQuestions = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lbFormText
			// 
			this.lbFormText.Size = new System.Drawing.Size(404, 30);
			this.lbFormText.Text = "افزودن پاسخ";
			// 
			// button_AddEdit
			// 
			this.button_AddEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_AddEdit.BackColor = System.Drawing.Color.White;
			this.button_AddEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.button_AddEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_AddEdit.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.button_AddEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_AddEdit.Location = new System.Drawing.Point(15, 167);
			this.button_AddEdit.Name = "button_AddEdit";
			this.button_AddEdit.Size = new System.Drawing.Size(87, 35);
			this.button_AddEdit.TabIndex = 2;
			this.button_AddEdit.Text = "افزودن";
			this.button_AddEdit.UseVisualStyleBackColor = false;
			this.button_AddEdit.Click += new System.EventHandler(this.button_AddEdit_Click);
			// 
			// textBox_Answer
			// 
			this.textBox_Answer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Answer.BackColor = System.Drawing.Color.White;
			this.textBox_Answer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.textBox_Answer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox_Answer.Location = new System.Drawing.Point(14, 41);
			this.textBox_Answer.Multiline = true;
			this.textBox_Answer.Name = "textBox_Answer";
			this.textBox_Answer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textBox_Answer.Size = new System.Drawing.Size(337, 119);
			this.textBox_Answer.TabIndex = 1;
			// 
			// label_Answer
			// 
			this.label_Answer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_Answer.AutoSize = true;
			this.label_Answer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label_Answer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Answer.Location = new System.Drawing.Point(357, 41);
			this.label_Answer.Name = "label_Answer";
			this.label_Answer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label_Answer.Size = new System.Drawing.Size(35, 23);
			this.label_Answer.TabIndex = 6;
			this.label_Answer.Text = "پاسخ:";
			// 
			// backgroundWorker_Refresh
			// 
			this.backgroundWorker_Refresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Refresh_DoWork);
			this.backgroundWorker_Refresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Refresh_RunWorkerCompleted);
			// 
			// backgroundWorker_LoadQuestions
			// 
			this.backgroundWorker_LoadQuestions.WorkerReportsProgress = true;
			this.backgroundWorker_LoadQuestions.WorkerSupportsCancellation = true;
			this.backgroundWorker_LoadQuestions.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LoadQuestions_DoWork);
			this.backgroundWorker_LoadQuestions.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LoadQuestions_RunWorkerCompleted);
			// 
			// frm_AddEditAnswer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 206);
			this.Controls.Add(this.button_AddEdit);
			this.Controls.Add(this.textBox_Answer);
			this.Controls.Add(this.label_Answer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximizeDblClick = false;
			this.MaximumSize = new System.Drawing.Size(420, 245);
			this.Name = "frm_AddEditAnswer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Shown += new System.EventHandler(this.frm_AddEditAnswer_Shown);
			this.Controls.SetChildIndex(this.lbFormText, 0);
			this.Controls.SetChildIndex(this.label_Answer, 0);
			this.Controls.SetChildIndex(this.textBox_Answer, 0);
			this.Controls.SetChildIndex(this.button_AddEdit, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
