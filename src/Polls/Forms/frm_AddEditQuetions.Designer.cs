namespace Polls.Forms
{
	partial class frm_AddEditQuetions : ZARA.ZARAForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox textBox_Question;
        private System.Windows.Forms.Label label_Question;
		private System.Windows.Forms.Button button_AddEdit;
		private System.ComponentModel.BackgroundWorker backgroundWorker_Refresh;
		private System.ComponentModel.BackgroundWorker backgroundWorker_LoadGroups;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AddEditQuetions));
			this.textBox_Question = new System.Windows.Forms.TextBox();
			this.label_Question = new System.Windows.Forms.Label();
			this.button_AddEdit = new System.Windows.Forms.Button();
			this.backgroundWorker_Refresh = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker_LoadGroups = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lbFormText
			// 
			this.lbFormText.Size = new System.Drawing.Size(457, 30);
			this.lbFormText.Text = "افزودن سؤال";
			// 
			// textBox_Question
			// 
			this.textBox_Question.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_Question.BackColor = System.Drawing.Color.White;
			this.textBox_Question.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.textBox_Question.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox_Question.Location = new System.Drawing.Point(15, 41);
			this.textBox_Question.Multiline = true;
			this.textBox_Question.Name = "textBox_Question";
			this.textBox_Question.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textBox_Question.Size = new System.Drawing.Size(355, 80);
			this.textBox_Question.TabIndex = 1;
			// 
			// label_Question
			// 
			this.label_Question.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_Question.AutoSize = true;
			this.label_Question.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.label_Question.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Question.Location = new System.Drawing.Point(376, 44);
			this.label_Question.Name = "label_Question";
			this.label_Question.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label_Question.Size = new System.Drawing.Size(67, 23);
			this.label_Question.TabIndex = 0;
			this.label_Question.Text = "صورت سوال";
			// 
			// button_AddEdit
			// 
			this.button_AddEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_AddEdit.BackColor = System.Drawing.Color.White;
			this.button_AddEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.button_AddEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_AddEdit.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.button_AddEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_AddEdit.Location = new System.Drawing.Point(15, 130);
			this.button_AddEdit.Name = "button_AddEdit";
			this.button_AddEdit.Size = new System.Drawing.Size(87, 37);
			this.button_AddEdit.TabIndex = 2;
			this.button_AddEdit.Text = "افزودن";
			this.button_AddEdit.UseVisualStyleBackColor = false;
			this.button_AddEdit.Click += new System.EventHandler(this.button_AddEdit_Click);
			// 
			// backgroundWorker_Refresh
			// 
			this.backgroundWorker_Refresh.WorkerReportsProgress = true;
			this.backgroundWorker_Refresh.WorkerSupportsCancellation = true;
			this.backgroundWorker_Refresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Refresh_DoWork);
			this.backgroundWorker_Refresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Refresh_RunWorkerCompleted);
			// 
			// backgroundWorker_LoadGroups
			// 
			this.backgroundWorker_LoadGroups.WorkerReportsProgress = true;
			this.backgroundWorker_LoadGroups.WorkerSupportsCancellation = true;
			this.backgroundWorker_LoadGroups.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_LoadGroups_DoWork);
			this.backgroundWorker_LoadGroups.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_LoadGroups_RunWorkerCompleted);
			// 
			// frm_AddEditQuetions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(457, 179);
			this.Controls.Add(this.button_AddEdit);
			this.Controls.Add(this.textBox_Question);
			this.Controls.Add(this.label_Question);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximizeDblClick = false;
			this.MinimizeBox = false;
			this.Name = "frm_AddEditQuetions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Shown += new System.EventHandler(this.frm_AddEditQuetions_Shown);
			this.Controls.SetChildIndex(this.lbFormText, 0);
			this.Controls.SetChildIndex(this.label_Question, 0);
			this.Controls.SetChildIndex(this.textBox_Question, 0);
			this.Controls.SetChildIndex(this.button_AddEdit, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
