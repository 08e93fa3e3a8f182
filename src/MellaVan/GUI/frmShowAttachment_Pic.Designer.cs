using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraroRio.Controls;
using BraroRio.SelvivikGrid;

namespace MellaVan.GUI
{
    partial class frmShowAttachment_Pic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAttachment_Pic));
            this.Grid = new SelvivikDataGridView();
            this.Pic = new PictureBox();
            this.btnPrint = new Button_Material(this.components);
            this.btnNew = new Button_Material(this.components);
            this.btnDelete = new Button_Material(this.components);
            this.btnSave = new Button_Material(this.components);
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)(this.Pic)).BeginInit();
            ((ISupportInitialize)(this.btnPrint)).BeginInit();
            ((ISupportInitialize)(this.btnNew)).BeginInit();
            ((ISupportInitialize)(this.btnDelete)).BeginInit();
            ((ISupportInitialize)(this.btnSave)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(860, 30);
            this.lbFormText.Text = "تصاویر";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AlternatingRowStyle = null;
            this.Grid.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right);
            this.Grid.BackColor = System.Drawing.Color.White;
            this.Grid.bEnableComboSearch = true;
            this.Grid.BorderStyle = BorderStyle.FixedSingle;
            this.Grid.bShowPrintButton = false;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = false;
            this.Grid.CellDoubleClickWithEnter = false;
            this.Grid.ColumnHeadersRowStyle = null;
            this.Grid.CurrentCell = null;
            this.Grid.DataMember = null;
            this.Grid.dcCode = 0;
            this.Grid.dcidReport = -1;
            this.Grid.Location = new System.Drawing.Point(633, 89);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Size = new System.Drawing.Size(227, 425);
            this.Grid.TabIndex = 2;
            this.Grid.vcIndexColumnGrid = "dcid";
            this.Grid.vcSearchFilterGrid = "";
            this.Grid.vcSearchText = "";
            this.Grid.CellContentClick += new DataGridViewCellEventHandler(this.Grid_CellContentClick);
            // 
            // Pic
            // 
            this.Pic.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.Pic.BackgroundImageLayout = ImageLayout.Stretch;
            this.Pic.BorderStyle = BorderStyle.FixedSingle;
            this.Pic.Location = new System.Drawing.Point(5, 33);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(622, 481);
            this.Pic.TabIndex = 3;
            this.Pic.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.btnPrint.BackgroundImage = ((Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrint.Location = new System.Drawing.Point(732, 33);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ObjTemp_1 = null;
            
            this.btnPrint.ObjTemp_2 = null;
            this.btnPrint.ObjTemp_3 = null;
            this.btnPrint.Size = new System.Drawing.Size(36, 36);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.TabStop = false;
            this.btnPrint.Type = Button_Material.EnuFloutIconType.Print;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.btnNew.BackgroundImage = ((Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNew.Location = new System.Drawing.Point(816, 33);
            this.btnNew.Name = "btnNew";
            this.btnNew.ObjTemp_1 = null;
            
            this.btnNew.ObjTemp_2 = null;
            this.btnNew.ObjTemp_3 = null;
            this.btnNew.Size = new System.Drawing.Size(36, 36);
            this.btnNew.TabIndex = 7;
            this.btnNew.TabStop = false;
            this.btnNew.Type = Button_Material.EnuFloutIconType.Add;
            this.btnNew.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.btnDelete.BackgroundImage = ((Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.Location = new System.Drawing.Point(690, 33);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ObjTemp_1 = null;
            
            this.btnDelete.ObjTemp_2 = null;
            this.btnDelete.ObjTemp_3 = null;
            this.btnDelete.Size = new System.Drawing.Size(36, 36);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.TabStop = false;
            this.btnDelete.Type = Button_Material.EnuFloutIconType.Delete;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(774, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.ObjTemp_1 = null;
            
            this.btnSave.ObjTemp_2 = null;
            this.btnSave.ObjTemp_3 = null;
            this.btnSave.Size = new System.Drawing.Size(36, 36);
            this.btnSave.TabIndex = 9;
            this.btnSave.TabStop = false;
            this.btnSave.Type = Button_Material.EnuFloutIconType.Save;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(693, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 87;
            this.label4.Text = "حذف";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(735, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 88;
            this.label3.Text = "چاپ";
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(779, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 14);
            this.label2.TabIndex = 89;
            this.label2.Text = "ثبت";
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles.Top)
            | AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(818, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 90;
            this.label1.Text = "جدید";
            // 
            // frmShowAttachment_Pic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 529);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this.Grid);
            this.Name = "frmShowAttachment_Pic";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.Pic, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            ((ISupportInitialize)(this.Pic)).EndInit();
            ((ISupportInitialize)(this.btnPrint)).EndInit();
            ((ISupportInitialize)(this.btnNew)).EndInit();
            ((ISupportInitialize)(this.btnDelete)).EndInit();
            ((ISupportInitialize)(this.btnSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private SelvivikDataGridView Grid;
        private PictureBox Pic;
        private Button_Material btnPrint;
        private Button_Material btnNew;
        private Button_Material btnDelete;
        private Button_Material btnSave;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
    }
}
