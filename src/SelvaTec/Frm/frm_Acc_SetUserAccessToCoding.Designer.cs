using BraroRio;
using BraroRio.Controls;
using DevComponents.DotNetBar;
using ZARA;

namespace SelvaTec.Frm
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	partial class frm_Acc_SetUserAccessToCoding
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frm_Acc_SetUserAccessToCoding));
            this.Cbo_Role = new ComboBox();
            this.label1 = new Label();
            this.Tree = new TreeView();
            this.BtnSave = new ButtonA(this.components);
            this.BtnExit = new ButtonA(this.components);
            this.RdoCertain = new RadioButton();
            this.rdoTafsill = new RadioButton();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(546, 30);
            this.lbFormText.Text = "تعیین سطوح دسترسی به کدینگ";
            // 
            // Cbo_Role
            // 
            this.Cbo_Role.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Cbo_Role.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cbo_Role.FormattingEnabled = true;
            this.Cbo_Role.Location = new System.Drawing.Point(306, 49);
            this.Cbo_Role.Name = "Cbo_Role";
            this.Cbo_Role.RightToLeft = RightToLeft.Yes;
            this.Cbo_Role.Size = new System.Drawing.Size(161, 31);
            this.Cbo_Role.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(473, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "گروه کاربری";
            // 
            // Tree
            // 
            this.Tree.Anchor = ((AnchorStyles)((((AnchorStyles.Top
                        | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.Tree.CheckBoxes = true;
            this.Tree.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Tree.Location = new System.Drawing.Point(4, 86);
            this.Tree.Name = "Tree";
            this.Tree.RightToLeft = RightToLeft.Yes;
            this.Tree.RightToLeftLayout = true;
            this.Tree.Size = new System.Drawing.Size(538, 448);
            this.Tree.TabIndex = 3;
            this.Tree.AfterCheck += new TreeViewEventHandler(this.TreeView_AfterCheck);
            this.Tree.AfterCollapse += new TreeViewEventHandler(this.Tree_AfterCollapse);
            this.Tree.AfterExpand += new TreeViewEventHandler(this.Tree_AfterExpand);
            // 
            // BtnSave
            // 
            this.BtnSave.AccessibleRole = AccessibleRole.PushButton;
            this.BtnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnSave.ColorTable = eButtonColor.Flat;
            this.BtnSave.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnSave.HoverImage")));
            this.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("BtnSave.Image")));
            this.BtnSave.Kind = ButtonA.TypeButton.save;
            this.BtnSave.Location = new System.Drawing.Point(452, 543);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RightToLeft = RightToLeft.Yes;
            this.BtnSave.Shortcuts.Add(eShortcut.F3);
            this.BtnSave.Size = new System.Drawing.Size(82, 34);
            this.BtnSave.Style = eDotNetBarStyle.Metro;
            this.BtnSave.TabIndex = 33;
            this.BtnSave.Text = "ثبت";
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.AccessibleRole = AccessibleRole.PushButton;
            this.BtnExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BtnExit.ColorTable = eButtonColor.Flat;
            this.BtnExit.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnExit.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnExit.HoverImage")));
            this.BtnExit.Image = ((System.Drawing.Image)(resources.GetObject("BtnExit.Image")));
            this.BtnExit.Kind = ButtonA.TypeButton.exit;
            this.BtnExit.Location = new System.Drawing.Point(12, 543);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.RightToLeft = RightToLeft.Yes;
            this.BtnExit.Shortcuts.Add(eShortcut.AltF4);
            this.BtnExit.Size = new System.Drawing.Size(82, 34);
            this.BtnExit.Style = eDotNetBarStyle.Metro;
            this.BtnExit.TabIndex = 34;
            this.BtnExit.Text = "خروج";
            this.BtnExit.Click += new EventHandler(this.BtnExit_Click);
            // 
            // RdoCertain
            // 
            this.RdoCertain.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.RdoCertain.AutoSize = true;
            this.RdoCertain.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RdoCertain.Location = new System.Drawing.Point(135, 51);
            this.RdoCertain.Name = "RdoCertain";
            this.RdoCertain.RightToLeft = RightToLeft.Yes;
            this.RdoCertain.Size = new System.Drawing.Size(80, 27);
            this.RdoCertain.TabIndex = 35;
            this.RdoCertain.Text = "کل و معین";
            this.RdoCertain.UseVisualStyleBackColor = true;
            this.RdoCertain.CheckedChanged += new EventHandler(this.RdoCertain_CheckedChanged);
            // 
            // rdoTafsill
            // 
            this.rdoTafsill.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rdoTafsill.AutoSize = true;
            this.rdoTafsill.Checked = true;
            this.rdoTafsill.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdoTafsill.Location = new System.Drawing.Point(221, 51);
            this.rdoTafsill.Name = "rdoTafsill";
            this.rdoTafsill.RightToLeft = RightToLeft.Yes;
            this.rdoTafsill.Size = new System.Drawing.Size(59, 27);
            this.rdoTafsill.TabIndex = 35;
            this.rdoTafsill.TabStop = true;
            this.rdoTafsill.Text = "تفصیل";
            this.rdoTafsill.UseVisualStyleBackColor = true;
            // 
            // frm_Acc_SetUserAccessToCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 589);
            this.Controls.Add(this.rdoTafsill);
            this.Controls.Add(this.RdoCertain);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.Tree);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cbo_Role);
            this.Name = "frm_Acc_SetUserAccessToCoding";
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Cbo_Role, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.Tree, 0);
            this.Controls.SetChildIndex(this.BtnExit, 0);
            this.Controls.SetChildIndex(this.BtnSave, 0);
            this.Controls.SetChildIndex(this.RdoCertain, 0);
            this.Controls.SetChildIndex(this.rdoTafsill, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

	}
}
