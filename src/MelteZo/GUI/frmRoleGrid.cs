/*
 * Lists tblRole ids and names, and starts the add, edit and delete actions for them. New opens an
 * empty frmRole. Edit and double-click open frmRole with the selected row's id and its DataRow.
 * Each passes this form, so frmRole can call GridBind after saving. Delete asks for confirmation,
 * then calls DeletetblRole. GridBind reloads the table, either in full or filtered by the
 * inherited search fields, and then sets up both columns.
 */
using System.Data;
using System.Windows.Forms;
using MelteZo.DataClasses;
using TelleRel.GUI.GUIBase;
using MelteZo.Interface;

namespace MelteZo.GUI
{
    public partial class frmRoleGrid : frmGridBase
    {
        private MelteZo.Interface.cls_itblRole iobj = new MelteZo.Interface.cls_itblRole();
        private cls_dtblRole dobj = new cls_dtblRole();

        public frmRoleGrid()
        {
            InitializeComponent();
        }

        protected override void OnNew()
        {
            frmRole frm = new frmRole(this);
            frm.Show();
        }

        protected override void OnEdit()
        {
            // Only the first selected row is used; with no selection the index stays -1 and a
            // message is shown instead.
            int rowindex = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
            if (rowindex != -1)
            {
                // Cells[0] holds dcid because GridBind's query selects dcid first. DataBoundItem
                // is a DataRowView because the DataSource is a DataTable.
                frmRole frm = new frmRole(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
                frm.Show();
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }

        protected override void OnDelete()
        {
            if (Grid.SelectedRows.Count > 0 && Grid.SelectedRows[0].Index != -1)
            {
                // The shared dobj is reused for every delete, and only its dcid is set.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (iobj.DeletetblRole(dobj))
                    {
                        GridBind();
                        Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
                    }
                    else
                    {
                        MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
                    }
                }
            }
        }
        protected override void BindToGrid()
        {
            GridBind();
        }
        public void GridBind()
        {
            try
            {
                System.Data.DataTable dta;

                if (searchflag == false)
                {
                    dta = iobj.GettblRoleThroughQuery("select T1.dcid,T1.vcName from tblRole T1 ").Tables[0];
                }
                else
                {
                    // Prefix search: single quotes in searchtext are doubled, so O'Neil becomes
                    // O''Neil inside the literal, and a trailing % is appended. A null searchtext
                    // becomes "" through the concatenation, giving LIKE '%'.
                    dta = iobj.GettblRoleThroughQuery("select T1.dcid,T1.vcName from tblRole T1  where " + searchfield + " like '" + ("" + searchtext).Replace("'", "''") + "%'").Tables[0];
                }

                Grid.DataSource = dta;

                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid",
                    false, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1,
                    BraroRio.SelvivikGrid.ColumnType.FixedText, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcName", 0, "نام گروه کاربری",
                    true, true, false, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, -1,
                    BraroRio.SelvivikGrid.ColumnType.FixedText, false);
            }
            catch
            {
                // GettblRoleThroughQuery returns null on failure, so .Tables[0] throws here and
                // this shows the message it recorded.
                MessageBox.Show(iobj.m_Error);
            }
        }
        protected override void OnGridDoubleClick()
        {
            int rowindex = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
            if (rowindex != -1)
            {
                frmRole frm = new frmRole(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
                frm.Show();
            }
            else
            {
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }
        }

        private void btnedit_Click(object sender, System.EventArgs e)
        {

        }
    }
}
