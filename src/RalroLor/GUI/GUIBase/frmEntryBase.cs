/*
 * Provides a base entry dialog that subclasses extend by overriding hooks. On Load it calls
 * LoadData. The save button runs validateRecord and then SaveRecord, which calls OnUpdate or OnAdd
 * depending on mEditMode. After the hook returns, the form closes or disposes itself according to
 * mEditMode and the shared flag BLUtil.bOkForClose. ValidateForm gathers the messages of invalid
 * RegExTextBox controls in groupBox1 and reports them through the error provider; the base class
 * never calls it itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalroLor.Utility;
using Create_Properties;
using BraroRio;
using BraroRio.Controls;
using System.Data.SqlClient;
using Validate;
using Validate.Validation_Controls;

namespace RalroLor.GUI.GUIBase
{
    public class frmEntryBase : ZARA.ZARAForm
    {
        private IContainer components;
        protected BraroRio.Controls.ButtonA btnok;
        protected ButtonA btncancel;
        /// <summary>
        /// The save button passes this to SaveRecord: false selects OnAdd and true selects
        /// OnUpdate.
        /// </summary>
        protected bool mEditMode = false;
        private ImageList imageList1;
        public ErrorProvider error;
        public Label lblerror;
        protected GroupBox groupBox1;
        public frmEntryBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposing the designer container also releases the buttons, image list and error
        /// provider that were created with it, before the base form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the fixed layout: the save button is bound to F5 and the cancel button to F4,
        /// both are wired to the click handlers below, and frmEntryBase_Load is attached to Load.
        /// </summary>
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
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnok.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnok.HoverImage")));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.Kind = BraroRio.Controls.ButtonA.TypeButton.Btnsave;
            this.btnok.Location = new System.Drawing.Point(252, 138);
            this.btnok.Name = "btnok";
            this.btnok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnok.Size = new System.Drawing.Size(90, 41);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.btncancel.Kind = BraroRio.Controls.ButtonA.TypeButton.Btncancel;
            this.btncancel.Location = new System.Drawing.Point(12, 138);
            this.btncancel.Name = "btncancel";
            this.btncancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btncancel.Size = new System.Drawing.Size(90, 41);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.groupBox1.Location = new System.Drawing.Point(9, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 94);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            // 
            // frmEntryBase
            // 
            this.ClientSize = new System.Drawing.Size(354, 191);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancel);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 58);
            this.Name = "frmEntryBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEntryBase";
            this.Load += new System.EventHandler(this.frmEntryBase_Load);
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
        /// With mode true, OnUpdate runs and the form closes unless mEditMode is true; with mode
        /// false, OnAdd runs. In both branches the form is then disposed if BLUtil.bOkForClose is
        /// true. When called from btnok_Click, mode equals mEditMode, so the Close call in the
        /// update branch is skipped and only the flag decides whether the form goes away.
        /// </summary>
        public virtual void SaveRecord(bool mode)
        {
            if (mode == true)
            {
                OnUpdate();
                if (mEditMode == false) this.Close();
                if (BLUtil.bOkForClose == true) this.Dispose();
            }
            else
            {
                OnAdd();
                if (BLUtil.bOkForClose == true) this.Dispose();
            }
        }
        /// <summary>
        /// The default accepts every record; an override that returns false stops btnok_Click from
        /// saving.
        /// </summary>
        protected virtual bool validateRecord()
        {
            return true;
        }
        protected virtual void LoadData()
        {

        }
        protected virtual bool ValidateForm()
        {
            string _invalidControls = string.Empty;
            // Only direct children of groupBox1 are checked; a RegExTextBox inside another
            // container within the group box is not visited.
            foreach (Control _ctrl in groupBox1.Controls)
            {
                Control ctrl = _ctrl as RegExTextBox;
                if (ctrl != null)
                {
                    RegExTextBox oTxt = (RegExTextBox)ctrl;
                    if (!oTxt.IsValid)
                    {
                        // The label drops the first three characters of the control name and
                        // upper-cases the rest, so a box named txtName is reported as NAME.
                        if (oTxt.Name != "")
                            _invalidControls += oTxt.Name.Substring(3, oTxt.Name.Length - 3).ToUpper() + ":" + oTxt.ErrorMessage + Environment.NewLine;
                        else
                            _invalidControls += "Please Arr ange Your Form ,Then Build Your Project" + oTxt.Name + ":" + oTxt.ErrorMessage + Environment.NewLine;

                    }
                }

            }
            // The message is attached to lblerror, a zero-width label, so the provider's icon
            // appears at that spot and the full text shows as its tooltip.
            if (_invalidControls != string.Empty)
            {
                error.SetError(lblerror, "The following fields have invalid/empty values  : "
                + System.Environment.NewLine + _invalidControls);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Disposes the form straight away; no save hook runs and nothing is validated.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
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
