/*
 * Windows Forms dialog that edits one effective-factor row in the salary database together with
 * the relation rows linked to it. Load fills the type combo and, for an existing id, copies the
 * stored row and its relation items into the controls and fields. The builder button opens a
 * second form, whose closing handler copies back both formula strings and the item list. Save
 * checks the name and formula, writes the factor row, then replaces its relation rows. The two
 * formula properties and the item list are state shared between Load, the builder handler and
 * Save.
 */
using BraroRio;
using DevComponents.DotNetBar;
using Popup;
using IxviRa.cls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using Message = ZARA.Message;

namespace IxviRa.frm
{
    /// <summary>
    /// Dialog that creates or edits one effective factor for the current period and the role given
    /// to the constructor. It closes with DialogResult.Yes after a save.
    /// </summary>
    public class frmEffectivefactor : ZARAForm

    {
        /// <summary>
        /// The Persian form of the formula, shown in txtFurmola and stored as vcFormulaPersian.
        /// </summary>
        public string VcFurmolaPersian
        {
            get;
            set;
        }
        /// <summary>
        /// The form stored as vcFormula. It is the one checked before a save.
        /// </summary>
        public string VcFurmolaEnglish
        {
            get;
            set;
        }
        /// <summary>
        /// Id of the factor being edited. Save treats zero or less as a new row, and Load fills the
        /// controls only when it is above zero. The role id is stored on the row and passed to the
        /// builder.
        /// </summary>
        int _dcid;
        int _dcidRole;
        /// <summary>
        /// Load and Save each assign this from their own context. The copy that gets saved is
        /// always the one Save reads again.
        /// </summary>
        tblEffective_Factors enEffectivefactor;
        /// <summary>
        /// Set only by Load for an existing factor or by a Yes result from the builder. Inside this
        /// class, a new factor gets a non-empty formula only from the builder, and that same result
        /// sets this list.
        /// </summary>
        List<tblRelation_EffectivFactor_Object> listRelation_EffectivFactor_Object;

        private IContainer components;
        private Label label5;
        private ComboBox cboDomainType;
        private BraroRio.Controls.ButtonA btnExit;
        private BraroRio.Controls.ButtonA btnSave;
        private Label label1;
        private Label label2;
        private TextBox txtFurmola;
        private TextBox txtName;
        private CheckBox chkActive;
        private TextBox txtOrder;
        private Label label3;
        private BraroRio.Controls.ButtonA btnFurmolaMaker;

        /// <summary>
        /// A dcid of zero or less opens an empty dialog for a new factor.
        /// </summary>
        public frmEffectivefactor(int dcid, int dcidRole)
        {
            InitializeComponent();
            _dcid = dcid;
            _dcidRole = dcidRole;

            // In a closed period, Save is hidden, so the dialog can only be viewed.
            if (ClsConstants.bIsClosedPeriod)
            {
                btnSave.Visible = false;
            }
        }


        private void BtnSave_Click(object sender, EventArgs e)
        {

            // Only an exactly empty name is refused, so a name made of spaces passes.
            if (txtName.Text == "")
            {

                Message.ShowMessage("لطفا شرح را وارد کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }


            // The check uses the property rather than txtFurmola. That box is read-only and is
            // filled only together with the property.
            if (VcFurmolaEnglish == null || VcFurmolaEnglish == "")
            {

                Message.ShowMessage("لطفا فرمول را وارد کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }

            using (var db_Context = new db_SalaryEntities())
            {
                // When _dcid is zero or less, no row matches, so a new entity is filled in and
                // added below.
                enEffectivefactor = db_Context.tblEffective_Factors.Where(q => q.dcid == _dcid).FirstOrDefault() ?? new tblEffective_Factors();
                enEffectivefactor.vcName = txtName.Text;
                // ValueMember is dcid, so SelectedValue is the chosen constant's id, which is
                // stored as the domain type.
                enEffectivefactor.dcidDomainType = int.Parse(cboDomainType.SelectedValue.ToString());
                enEffectivefactor.bActive = chkActive.Checked;
                enEffectivefactor.vcFormula = VcFurmolaEnglish;
                enEffectivefactor.vcFormulaPersian = VcFurmolaPersian;
                enEffectivefactor.dcidPeriod = ClsConstants.dcidPeriod;
                enEffectivefactor.dcidRole = _dcidRole;

                try
                {
                    // If the order text is not a number, dcOrder keeps its loaded value, or the
                    // default for a new row.
                    enEffectivefactor.dcOrder = int.Parse(txtOrder.Text);

                }
                catch { }

                // A new row records its creator and creation time. An existing row records only
                // the last editor and time. Both times come from the database server's clock.
                if (_dcid <= 0)
                {

                    enEffectivefactor.dcidUser = MelteZo.ClsSetUserAccess._dcidUser;
                    enEffectivefactor.dDate = db_Context.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                    db_Context.tblEffective_Factors.Add(enEffectivefactor);
                }
                else
                {
                    enEffectivefactor.dcidLastUser = MelteZo.ClsSetUserAccess._dcidUser;
                    enEffectivefactor.dLastDate = db_Context.Database.SqlQuery<DateTime>("select GetDate()").FirstOrDefault();
                }

                // This first save must come before the relation rows are written, so a new factor
                // has its dcid to link them to.
                db_Context.SaveChanges();


                // The linked items are replaced outright: all stored rows for this factor are
                // removed, then the current list is added and saved together. If this step fails,
                // its message is shown, but the factor row is already saved and the dialog still
                // closes with Yes.
                try
                {
                    //remove list
                    db_Context.tblRelation_EffectivFactor_Object.RemoveRange(db_Context.tblRelation_EffectivFactor_Object.Where(
                        q => q.dcidEffectiveFactor == enEffectivefactor.dcid));




                    foreach (var item in listRelation_EffectivFactor_Object)
                    {
                        item.dcidEffectiveFactor = enEffectivefactor.dcid;
                    }

                    db_Context.tblRelation_EffectivFactor_Object.AddRange(listRelation_EffectivFactor_Object);
                    db_Context.SaveChanges();

                }
                catch (Exception ex)
                {
                    Message.ShowMessage(ex.Message);
                }

                PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 5);

                DialogResult = DialogResult.Yes;
                Close();
            }




        }

        /// <summary>
        /// Binds the type combo before loading an existing row, so the SelectedValue assignment
        /// below can find the matching item.
        /// </summary>
        private void FrmEffectivefactor_Load(object sender, EventArgs e)
        {
            using (var db_Context = new db_SalaryEntities())
            {


                // The type choices are the constants whose parent is this enum value.
                int dcidParent = (int)ClsConstants.EnuConstants.انواع_فیلد_عوامل_حقوق;
                var listBind = db_Context.tbSyConstants.Where(q => q.dcidParent == dcidParent).ToList();



                cboDomainType.DataSource = listBind;
                cboDomainType.DisplayMember = "vcName";
                cboDomainType.ValueMember = "dcid";


                int dcidDo = (int)ClsConstants.EnuConstants.مزایای_دائم;
                List<tblBenefit> dlist = db_Context.tblBenefits.Where(q => q.dcidDomainType == dcidDo).ToList();
                tblBenefit enBenefit = new tblBenefit();
                enBenefit.vcName = "هیچکدام";
                enBenefit.dcid = -1;
                dlist.Insert(0, enBenefit);





                // Loading the stored items here lets a save without reopening the builder write
                // the same items back after the delete.
                if (_dcid > 0)
                {

                    listRelation_EffectivFactor_Object = db_Context.tblRelation_EffectivFactor_Object.Where(q => q.dcidEffectiveFactor == _dcid).ToList();
                    enEffectivefactor = db_Context.tblEffective_Factors.Where(q => q.dcid == _dcid).FirstOrDefault();
                    txtName.Text = enEffectivefactor.vcName;
                    // This works only because DataSource and ValueMember were set above. With no
                    // item whose dcid matches, no type is selected.
                    cboDomainType.SelectedValue = enEffectivefactor.dcidDomainType;
                    txtFurmola.Text = enEffectivefactor.vcFormulaPersian;
                    VcFurmolaPersian = enEffectivefactor.vcFormulaPersian;
                    VcFurmolaEnglish = enEffectivefactor.vcFormula;
                    chkActive.Checked = enEffectivefactor.bActive;
                    // dcOrder is shown as its number, and Save parses it back.
                    txtOrder.Text = enEffectivefactor.dcOrder.ToString();
                }
            }


        }

        /// <summary>
        /// The builder opens modeless and starts from the current Persian formula. Its results come
        /// back only through Frm_NewFormClosing.
        /// </summary>
        private void BtnFurmolaMaker_Click(object sender, EventArgs e)
        {
            // The role and the current Persian formula are passed in, so the builder opens on the
            // existing formula.
            frmFurmolaMaker FrmFurmolaMaker = new frmFurmolaMaker(_dcidRole, txtFurmola.Text, "");
            // The handler is attached before Show, so it runs when the builder closes in any way.
            FrmFurmolaMaker.FormClosing += Frm_NewFormClosing;
            FrmFurmolaMaker.Show();
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller never gets Yes from this path.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only a Yes result takes the builder's formulas. Its item list then replaces the previous
        /// list as a whole.
        /// </summary>
        private void Frm_NewFormClosing(object sender, FormClosingEventArgs e)
        {
            // An exception while reading the builder is swallowed. The dialog then keeps whatever
            // formula and list it already had.
            try
            {
                // The result is checked once on the ZARAForm cast and again after the cast to
                // frmFurmolaMaker. Only a builder closed with Yes changes anything here.
                if (((ZARAForm)sender).DialogResult == DialogResult.Yes)
                {
                    var frm = sender as frmFurmolaMaker;
                    if (frm.DialogResult == DialogResult.Yes)
                    {
                        VcFurmolaEnglish = frm.VcFurmolaEnglish;
                        VcFurmolaPersian = frm.VcFurmolaPersian;
                        txtFurmola.Text = frm.VcFurmolaPersian;
                        listRelation_EffectivFactor_Object = frm.listFormulaItem;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposing the container also releases the three buttons that were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Tab order runs name 0, type 1, order 2, active 3, builder 4, save 5,
        /// exit 6. The formula box is read-only, so only the builder can change the formula.
        /// lbFormText is not declared in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEffectivefactor));
            this.label5 = new Label();
            this.cboDomainType = new ComboBox();
            this.btnExit = new BraroRio.Controls.ButtonA(this.components);
            this.btnSave = new BraroRio.Controls.ButtonA(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtFurmola = new TextBox();
            this.txtName = new TextBox();
            this.chkActive = new CheckBox();
            this.txtOrder = new TextBox();
            this.label3 = new Label();
            this.btnFurmolaMaker = new BraroRio.Controls.ButtonA(this.components);
            this.SuspendLayout();
            // 
            // lbFormText
            // 
            this.lbFormText.Size = new Size(442, 30);
            this.lbFormText.Text = "عامل مؤثر";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(385, 81);
            this.label5.Name = "label5";
            this.label5.Size = new Size(22, 14);
            this.label5.TabIndex = 39;
            this.label5.Text = "نوع";
            // 
            // cboDomainType
            // 
            this.cboDomainType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboDomainType.FormattingEnabled = true;
            this.cboDomainType.Location = new Point(239, 78);
            this.cboDomainType.Name = "cboDomainType";
            this.cboDomainType.RightToLeft = RightToLeft.Yes;
            this.cboDomainType.Size = new Size(140, 22);
            this.cboDomainType.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnExit.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.HoverImage = ((Image)(resources.GetObject("btnExit.HoverImage")));
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Kind = BraroRio.Controls.ButtonA.TypeButton.Exit;
            this.btnExit.Location = new Point(12, 259);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = RightToLeft.Yes;
            this.btnExit.Size = new Size(82, 34);
            this.btnExit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSave.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.HoverImage = ((Image)(resources.GetObject("btnSave.HoverImage")));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Kind = BraroRio.Controls.ButtonA.TypeButton.Save;
            this.btnSave.Location = new Point(348, 259);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Size = new Size(82, 34);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(385, 138);
            this.label1.Name = "label1";
            this.label1.Size = new Size(36, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "فرمول";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(385, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 14);
            this.label2.TabIndex = 34;
            this.label2.Text = "شرح";
            // 
            // txtFurmola
            // 
            this.txtFurmola.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFurmola.Location = new Point(12, 134);
            this.txtFurmola.Multiline = true;
            this.txtFurmola.Name = "txtFurmola";
            this.txtFurmola.ReadOnly = true;
            this.txtFurmola.Size = new Size(367, 95);
            this.txtFurmola.TabIndex = 33;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(12, 50);
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.Size = new Size(367, 22);
            this.txtName.TabIndex = 0;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new Point(239, 109);
            this.chkActive.Name = "chkActive";
            this.chkActive.RightToLeft = RightToLeft.Yes;
            this.chkActive.Size = new Size(49, 18);
            this.chkActive.TabIndex = 3;
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtOrder
            // 
            this.txtOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtOrder.Location = new Point(317, 106);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new Size(62, 22);
            this.txtOrder.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(385, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 14);
            this.label3.TabIndex = 35;
            this.label3.Text = "ترتیب";
            // 
            // btnFurmolaMaker
            // 
            this.btnFurmolaMaker.AccessibleRole = AccessibleRole.PushButton;
            this.btnFurmolaMaker.ColorTable = eButtonColor.BlueWithBackground;
            this.btnFurmolaMaker.Font = new Font("B Koodak", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnFurmolaMaker.HoverImage = ((Image)(resources.GetObject("btnFurmolaMaker.HoverImage")));
            this.btnFurmolaMaker.Image = ((Image)(resources.GetObject("btnFurmolaMaker.Image")));
            this.btnFurmolaMaker.Kind = BraroRio.Controls.ButtonA.TypeButton.Edit;
            this.btnFurmolaMaker.Location = new Point(12, 94);
            this.btnFurmolaMaker.Name = "btnFurmolaMaker";
            this.btnFurmolaMaker.RightToLeft = RightToLeft.Yes;
            this.btnFurmolaMaker.Size = new Size(93, 34);
            this.btnFurmolaMaker.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnFurmolaMaker.TabIndex = 4;
            this.btnFurmolaMaker.Text = "فرمول ساز";
            this.btnFurmolaMaker.Click += new EventHandler(this.BtnFurmolaMaker_Click);
            // 
            // frmEffectivefactor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(442, 305);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboDomainType);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnFurmolaMaker);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.txtFurmola);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkActive);
            this.Name = "frmEffectivefactor";
            this.Text = "";
            this.Load += new EventHandler(this.FrmEffectivefactor_Load);
            this.Controls.SetChildIndex(this.lbFormText, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.txtFurmola, 0);
            this.Controls.SetChildIndex(this.txtOrder, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnFurmolaMaker, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.cboDomainType, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
