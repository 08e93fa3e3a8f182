/*
 * Add/edit form for one tblRole record, opened by frmRoleGrid. LoadData copies vcName from the
 * DataRow it was given when an id was supplied. OnAdd and OnUpdate copy the text box into a
 * cls_dtblRole and pass it to cls_itblRole. On success they call the grid form's GridBind so the
 * list shows the change. On failure they show the message that cls_itblRole stored in m_Error.
 */
using System.Windows.Forms;
using System.Data;
using MelteZo.DataClasses;
using MelteZo.Interface;
using TelleRel.GUI.GUIBase;
using Popup;

namespace MelteZo.GUI
{
    public partial class frmRole : frmEntryBase
    {
        DataRow mdr;
        /// <summary>
        /// -1 means no existing record, so LoadData leaves the name box as the designer set it.
        /// </summary>
        private int mID = -1;
        frmRoleGrid m_GridForm;
        MelteZo.Interface.cls_itblRole iobj = new MelteZo.Interface.cls_itblRole();
        private cls_dtblRole dobj = new cls_dtblRole();
        public frmRole()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for a new record: mID stays -1, and the grid reference lets OnAdd refresh
        /// the list afterwards.
        /// </summary>
        public frmRole(frmRoleGrid frmgrid)
        {
            InitializeComponent();
            this.m_GridForm = frmgrid;
        }
        /// <summary>
        /// Constructor for editing: dr must contain a vcName column, and id becomes the key that
        /// OnUpdate sends.
        /// </summary>
        public frmRole(int id, bool mode, DataRow dr, frmRoleGrid frmgrid)
        {
            InitializeComponent();
            mID = id;
            mEditMode = mode;
            mdr = dr;
            m_GridForm = frmgrid;
        }

        protected override void LoadData()
        {
            BindCombos();
            if (mID != -1)
            {
                txtvcName.Text = (mdr["vcName"].ToString());

            }
        }

        protected override void OnAdd()
        {
            dobj.vcName = txtvcName.Text;
            // m_GridForm is set only by the constructors that take a grid, so the success path
            // needs the form to have been built with one.
            if (iobj.AddtblRole(dobj))
            {
                m_GridForm.GridBind();
                PopupManager.ShowPopup("اطلاعات با موفقیت ثبت شد", 1);
            }
            else
            {
                MessageBox.Show("Can't Add Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
            }
        }

        protected override void OnUpdate()
        {
            // The key comes from the constructor, not from the row, so dr and id must describe the
            // same record.
            dobj.dcid = mID;
            dobj.vcName = txtvcName.Text;
            if (iobj.UpdatetblRole(dobj))
            {
                m_GridForm.GridBind();
                PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
            }
            else
            {
                MessageBox.Show("Can't Update Record\nfor More Information See following\n" + iobj.m_Error, this.Text);
            }
        }

        protected void BindCombos()
        {
        }

    }
}
