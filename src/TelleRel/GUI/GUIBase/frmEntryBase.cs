/*
 * Base dialog for entering or editing one record. Derived forms put input controls in groupBox1
 * and override the empty hooks. Load calls LoadData. The save button calls validateRecord and,
 * when that returns true, calls SaveRecord with mEditMode, which runs OnUpdate or OnAdd. After
 * either hook, BLUtil.bOkForClose decides whether the form is disposed. Cancel closes and disposes
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Validate.Validation_Controls;
using DevComponents.DotNetBar;
using BraroRio.Controls;
using TelleRel.Utility;
using ZARA;

namespace TelleRel.GUI.GUIBase
{
    public class frmEntryBase : ZARAForm
    {
        protected BraroRio.Controls.ButtonA btnok;
        protected BraroRio.Controls.ButtonA btncancel;
        /// <summary>
        /// Passed to SaveRecord as its mode: true selects OnUpdate and false selects OnAdd.
        /// </summary>
        protected bool mEditMode;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.ErrorProvider error;
        public System.Windows.Forms.Label lblerror;
        protected System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components;
        public frmEntryBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryBase));
            this.btnok = new BraroRio.Controls.ButtonA(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btncancel = new BraroRio.Controls.ButtonA(this.components);
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblerror = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new System.Drawing.Size(354, 30);
            this.lbFormText.Text = "frmEntryBase";
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnok.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnok.HoverImage")));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.Kind = BraroRio.Controls.ButtonA.TypeButton.save;
            this.btnok.Location = new System.Drawing.Point(120, 74);
            this.btnok.Name = "btnok";
            this.btnok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnok.Size = new System.Drawing.Size(90, 41);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnok.TabIndex = 70;
            this.btnok.Text = "&ثبت";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btncancel.HoverImage = ((System.Drawing.Image)(resources.GetObject("btncancel.HoverImage")));
            this.btncancel.Image = ((System.Drawing.Image)(resources.GetObject("btncancel.Image")));
            this.btncancel.Kind = BraroRio.Controls.ButtonA.TypeButton.cancel;
            this.btncancel.Location = new System.Drawing.Point(24, 74);
            this.btncancel.Name = "btncancel";
            this.btncancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btncancel.Size = new System.Drawing.Size(90, 41);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btncancel.TabIndex = 68;
            this.btncancel.Text = "&انصراف";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lblerror
            // 
            this.lblerror.ForeColor = System.Drawing.Color.DimGray;
            this.lblerror.Location = new System.Drawing.Point(0, 12);
            this.lblerror.Name = "lblerror";
            this.lblerror.Size = new System.Drawing.Size(0, 9);
            this.lblerror.TabIndex = 71;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblerror);
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(19, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 65);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            // 
            // frmEntryBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(354, 120);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 58);
            this.Name = "frmEntryBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmEntryBase_Load);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.btncancel, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected virtual void OnAdd()
        {
        }
        protected virtual void OnUpdate()
        {
        }
        /// <summary>
        /// In the true branch the form also closes when mEditMode is false. In both branches
        /// Dispose runs only if BLUtil.bOkForClose is true after the hook returns.
        /// </summary>
        public virtual void SaveRecord(bool mode)
        {
            if (mode == true)
            {
                OnUpdate();
                if (mEditMode == false)
                {
                    this.Close();
                }
                if (BLUtil.bOkForClose)
                {
                    this.Dispose();
                }
            }
            else
            {
                OnAdd();
                if (BLUtil.bOkForClose)
                {
                    this.Dispose();
                }

            }
        }
        /// <summary>
        /// The save button uses this gate, and the base version always allows the save.
        /// </summary>
        protected virtual bool validateRecord()
        {
            return true;
        }

        protected virtual void LoadData()
        {
        }

        /// <summary>
        /// Adds an error line for each RegExTextBox placed directly inside groupBox1 whose IsValid
        /// is false. For example, txtCode with message Required yields CODE:Required, because the
        /// first three characters of the name are dropped and the rest is upper-cased. Any line
        /// sets an ErrorProvider error on lblerror and returns false.
        /// </summary>
        protected virtual bool ValidateForm()
        {
            string mes = string.Empty;
            foreach (Control c in groupBox1.Controls)
            {
                if (c is RegExTextBox)
                {
                    var mytxt = (RegExTextBox)c;
                    if (mytxt.IsValid == false)
                    {
                        if (mytxt.Name != "")
                        {
                            mes += mytxt.Name.Substring(3, mytxt.Name.Length - 3).ToUpper() + ":" + mytxt.ErrorMessage + System.Environment.NewLine;
                        }
                        else
                        {
                            mes += "Please Arr ange Your Form ,Then Build Your Project" + mytxt.Name + ":" + mytxt.ErrorMessage + System.Environment.NewLine;
                        }

                    }
                }
            }
            if (mes != string.Empty)
            {
                error.SetError(lblerror, "The following fields have invalid/empty values  : " +
                            System.Environment.NewLine + mes);
                return false;
            }
            return true;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (validateRecord())
                SaveRecord(mEditMode);
        }

        private void frmEntryBase_Load(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
