namespace Polls.Forms
{
	partial class frm_AddEditGroups : ZARA.ZARAForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_GroupName;
		private System.Windows.Forms.TextBox textBox_GroupName;
		private System.Windows.Forms.Button button_AddEdit;
		private System.ComponentModel.BackgroundWorker backgroundWorker_Refresh;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AddEditGroups));
			this.label_GroupName = new System.Windows.Forms.Label();
			this.textBox_GroupName = new System.Windows.Forms.TextBox();
			this.button_AddEdit = new System.Windows.Forms.Button();
			this.backgroundWorker_Refresh = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lbFormText
			// 
			this.lbFormText.Size = new System.Drawing.Size(383, 30);
			this.lbFormText.Text = "افزودن گروه";
			// 
			// label_GroupName
			// 
			this.label_GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_GroupName.AutoSize = true;
			this.label_GroupName.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.label_GroupName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_GroupName.Location = new System.Drawing.Point(315, 47);
			this.label_GroupName.Name = "label_GroupName";
			this.label_GroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label_GroupName.Size = new System.Drawing.Size(50, 23);
			this.label_GroupName.TabIndex = 0;
			this.label_GroupName.Text = "نام گروه:";
			// 
			// textBox_GroupName
			// 
			this.textBox_GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_GroupName.BackColor = System.Drawing.Color.White;
			this.textBox_GroupName.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.textBox_GroupName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox_GroupName.Location = new System.Drawing.Point(14, 44);
			this.textBox_GroupName.Name = "textBox_GroupName";
			this.textBox_GroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textBox_GroupName.Size = new System.Drawing.Size(293, 30);
			this.textBox_GroupName.TabIndex = 0;
			// 
			// button_AddEdit
			// 
			this.button_AddEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_AddEdit.BackColor = System.Drawing.Color.White;
			this.button_AddEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.button_AddEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_AddEdit.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.button_AddEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_AddEdit.Location = new System.Drawing.Point(14, 80);
			this.button_AddEdit.Name = "button_AddEdit";
			this.button_AddEdit.Size = new System.Drawing.Size(87, 36);
			this.button_AddEdit.TabIndex = 1;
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
			// frm_AddEditGroups
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(383, 128);
			this.Controls.Add(this.button_AddEdit);
			this.Controls.Add(this.textBox_GroupName);
			this.Controls.Add(this.label_GroupName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximizeDblClick = false;
			this.MaximumSize = new System.Drawing.Size(399, 167);
			this.MinimizeBox = false;
			this.Name = "frm_AddEditGroups";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Shown += new System.EventHandler(this.frm_AddEditGroups_Shown);
			this.Controls.SetChildIndex(this.lbFormText, 0);
			this.Controls.SetChildIndex(this.label_GroupName, 0);
			this.Controls.SetChildIndex(this.textBox_GroupName, 0);
			this.Controls.SetChildIndex(this.button_AddEdit, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
