using BraroRio.Controls;
namespace BraroRio.Controls
{
	partial class Combo_Lable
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo_Lable));
			this.lbLable = new System.Windows.Forms.Label();
			this.btnAddGroup = new System.Windows.Forms.Button();
			this.ComboBox_Shatoot = new SelvivikComboBox(this.components);
			this.SuspendLayout();
			// 
			// lbLable
			// 
			this.lbLable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbLable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lbLable.Location = new System.Drawing.Point(149, 0);
			this.lbLable.Name = "lbLable";
			this.lbLable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lbLable.Size = new System.Drawing.Size(89, 26);
			this.lbLable.TabIndex = 1;
			this.lbLable.Text = "نوع محصول";
			this.lbLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnAddGroup
			// 
			this.btnAddGroup.BackColor = System.Drawing.Color.Transparent;
			this.btnAddGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddGroup.BackgroundImage")));
			this.btnAddGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnAddGroup.FlatAppearance.BorderSize = 0;
			this.btnAddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAddGroup.Location = new System.Drawing.Point(1, 4);
			this.btnAddGroup.Name = "btnAddGroup";
			this.btnAddGroup.Size = new System.Drawing.Size(15, 16);
			this.btnAddGroup.TabIndex = 2;
			this.btnAddGroup.TabStop = false;
			this.btnAddGroup.UseVisualStyleBackColor = false;
			// 
			// ComboBox_Shatoot
			// 
			this.ComboBox_Shatoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComboBox_Shatoot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ComboBox_Shatoot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.ComboBox_Shatoot.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ComboBox_Shatoot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ComboBox_Shatoot.FormattingEnabled = true;
			this.ComboBox_Shatoot.ItemHeight = 14;
			this.ComboBox_Shatoot.Location = new System.Drawing.Point(22, 4);
			this.ComboBox_Shatoot.Name = "ComboBox_Shatoot";
			this.ComboBox_Shatoot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ComboBox_Shatoot.Size = new System.Drawing.Size(125, 22);
			this.ComboBox_Shatoot.TabIndex = 0;
			this.ComboBox_Shatoot.vcShowNameInSearch = "نام";
			this.ComboBox_Shatoot.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Shatoot_SelectedIndexChanged);
			this.ComboBox_Shatoot.TextChanged += new System.EventHandler(this.cboCombo_TextChanged);
			this.ComboBox_Shatoot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCombo_KeyDown);
			this.ComboBox_Shatoot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Creator_cboCombo_KeyPress);
			// 
			// Combo_Lable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ComboBox_Shatoot);
			this.Controls.Add(this.btnAddGroup);
			this.Controls.Add(this.lbLable);
			this.Name = "Combo_Lable";
			this.Size = new System.Drawing.Size(239, 30);
			this.ResumeLayout(false);

		}

		#endregion

        public System.Windows.Forms.Label lbLable;

        public System.Windows.Forms.Button btnAddGroup;

        public SelvivikComboBox ComboBox_Shatoot;
	}
}
