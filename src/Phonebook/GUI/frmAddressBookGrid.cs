/*
 * Lists the address-book rows of one client and domain type in a grid, and opens an editor form to
 * add or change a row or deletes the selected row. The constructor stores the client id, domain
 * type id and client name, which filter every query in GridBind and are passed to the editor for
 * new rows. GridBind runs one of two SQL queries, chosen by the inherited search flag, binds the
 * result to Grid and then sets up each column by name. Edit and double click build the editor from
 * the first selected row, while delete removes that row by id through iobj and rebinds on success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Phonebook.GUI
{
    public class frmAddressBookGrid : TelleRel.GUI.GUIBase.frmGridBase
    {
        #region "member"
        /// <summary>
        /// iobj runs the queries and the delete, and its m_Error text is what the user sees when
        /// either one fails.
        /// </summary>
        private Phonebook.Interface.cls_itblAddressBook iobj = new Phonebook.Interface.cls_itblAddressBook();
        /// <summary>
        /// dobj is reused for every delete, and only its dcid is set before it is passed to iobj.
        /// </summary>
        Phonebook.DataClasses.cls_dtblAddressBook dobj = new Phonebook.DataClasses.cls_dtblAddressBook();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays -1 until the constructor sets it; these ids are spliced into the WHERE clause as
        /// numbers, so every query filters on whatever values the caller passed.
        /// </summary>
        private int _dcidClient = -1;
        private int _dcidDomainType = -1;
        private string _ClientName = "";
        #endregion
        /// <summary>
        /// Calls InitializeComponent before storing the filter values, so the layout is built
        /// first.
        /// </summary>
        public frmAddressBookGrid(int dcidClient,int dcidDomainType,string ClientName)
        {
            InitializeComponent();
            this._dcidClient = dcidClient;
            this._dcidDomainType = dcidDomainType;
            _ClientName = ClientName;
        }
       
        /// <summary>
        /// Frees the designer container only on explicit disposal, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the inherited buttons along the bottom edge and lets the grid fill the rest; the
        /// anchors keep close at the left and new, edit and delete at the right as the form
        /// resizes, and tab order runs grid, new, edit, delete, close.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.btnclose.Location = new System.Drawing.Point(9, 372);
            this.btnclose.Size = new System.Drawing.Size(75, 36);
            this.btnclose.TabIndex = 4;
            // 
            // btndelete
            // 
            this.btndelete.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.btndelete.Location = new System.Drawing.Point(278, 372);
            this.btndelete.Size = new System.Drawing.Size(75, 36);
            this.btndelete.TabIndex = 3;
            // 
            // btnnew
            // 
            this.btnnew.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnnew.Location = new System.Drawing.Point(440, 372);
            this.btnnew.Size = new System.Drawing.Size(75, 36);
            this.btnnew.TabIndex = 1;
            // 
            // btnedit
            // 
            this.btnedit.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnedit.Location = new System.Drawing.Point(359, 372);
            this.btnedit.Size = new System.Drawing.Size(75, 36);
            this.btnedit.TabIndex = 2;
            // 
            // Grid
            // 
            this.Grid.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.Location = new System.Drawing.Point(1, 35);
            this.Grid.Size = new System.Drawing.Size(525, 331);
            this.Grid.TabIndex = 0;
            // 
            // frmAddressBookGrid
            // 
            this.ClientSize = new System.Drawing.Size(527, 420);
            this.MinimumSize = new System.Drawing.Size(288, 67);
            this.Name = "frmAddressBookGrid";
            this.ResumeLayout(false);
        }

        #region "new,edit,delete,search"
        protected override void OnNew()
        {
            // Passes this form and the client filters, so the editor starts with the same client
            // and domain type; it is shown modeless, so this form stays usable while it is open.
            frmAddressBook obj = new frmAddressBook(this,_dcidClient,_dcidDomainType,_ClientName);
            obj.Show();
        }
        protected override void OnEdit()
        {
            // Only the first selected row is used, even when several rows are selected.
            if (Grid.SelectedRows.Count > 0)
            {
                int i = Grid.SelectedRows[0].Index;
                // Cell 0 holds dcid, the first column of the query, and it is parsed to int; the
                // row's DataRowView gives the editor the whole DataRow. int.Parse throws if the
                // cell is empty.
                frmAddressBook obj = new frmAddressBook(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
                 // Shown modally, so this form waits until the editor closes.
                 obj.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }
        protected override void OnDelete()
        {

            if (Grid.SelectedRows.Count > 0)
            {
                var i = Grid.SelectedRows[0].Index;
                // The id is read before the confirmation, so dobj already holds the row's key when
                // the user answers yes.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A false result means the row was not deleted; the grid is left as it was and
                    // iobj.m_Error is shown.
                    if (iobj.DeletetblAddressBook(dobj))
                    {
                        // Rebinds from the database, so the removed row is gone from the grid
                        // before the popup appears.
                        GridBind();
                        Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", 1);
                    }
                    else
                        MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
                }
            }
        }
        /// <summary>
        /// Refresh hook for the base class, routed through GridBind.
        /// </summary>
        protected override void BindToGrid()
        {
            GridBind();
        }
        #endregion

        #region "Grid bind"
        public void GridBind()
        {
            try
            {
                DataTable dtbl;
                // Both queries select the same columns with the same filters; when searching, the
                // inherited searchfield gets a LIKE prefix match on searchtext, with null treated
                // as empty and each single quote doubled, so searchtext O'B becomes like 'O''B%'.
                if (!this.searchflag)
                    dtbl = iobj.GettblAddressBookThroughQuery("select T1.dcid,T1.dcidClient ,A1.vcFirstName + ' ' + A1.vcLastName as dcidClientvcFirstName,T1.dcidDicType ,A2.vcName as dcidDicTypevcName,T1.dcidDomainType ,A3.vcName as dcidDomainTypevcName,T1.vcTitle,T1.vcAddressOrPhone,T1.dDateTimeInsert,dbo.fn_MiladiToShamsi(T1.dDateTimeInsert,0) as dDateTimeInsert_1 ,T1.bActive,T1.dDateTime,dbo.fn_MiladiToShamsi(T1.dDateTime,1) as dDateTime_1 ,T1.dcField_1,T1.vcText_1 from tblAddressBook T1  left join tblClient A1 on T1.dcidClient = A1.dcid left join tblDictionary_2 A2 on T1.dcidDicType = A2.dcid left join tbSyConstants A3 on T1.dcidDomainType = A3.dcid  where T1.dcidClient= " + _dcidClient + " AND T1.dcidDomainType=" + _dcidDomainType).Tables[0];
                else
                    dtbl = iobj.GettblAddressBookThroughQuery("select T1.dcid,T1.dcidClient ,A1.vcFirstName + ' ' + A1.vcLastName as dcidClientvcFirstName,T1.dcidDicType ,A2.vcName as dcidDicTypevcName,T1.dcidDomainType ,A3.vcName as dcidDomainTypevcName,T1.vcTitle,T1.vcAddressOrPhone,T1.dDateTimeInsert,dbo.fn_MiladiToShamsi(T1.dDateTimeInsert,0) as dDateTimeInsert_1 ,T1.bActive,T1.dDateTime,dbo.fn_MiladiToShamsi(T1.dDateTime,1) as dDateTime_1 ,T1.dcField_1,T1.vcText_1 from tblAddressBook T1  left join tblClient A1 on T1.dcidClient = A1.dcid left join tblDictionary_2 A2 on T1.dcidDicType = A2.dcid left join tbSyConstants A3 on T1.dcidDomainType = A3.dcid  where T1.dcidClient= " + _dcidClient + " AND T1.dcidDomainType=" + _dcidDomainType + " and " + searchfield + " like '" + (searchtext ?? "").Replace("'", "''") + "%'").Tables[0];
                // Binding replaces the previous table, and the InitColumn calls come after it
                // because the columns exist only once the table is bound.
                Grid.DataSource = dtbl;
                // Each call names one column of the query; the ids and raw dates get false in the
                // fifth argument, while the type name, title, address, Shamsi insert date and
                // active flag get true.
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidClient", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidClientvcFirstName", 0, "نام ", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDicType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDicTypevcName", 90, "نوع", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcidDomainTypevcName", 0, "نوع", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcTitle", 90, "عنوان", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcAddressOrPhone", 0, "آدرس", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeInsert_1", 90, "تاریخ ثبت", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTimeInsert", 0, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "bActive", 40, "فعال", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime_1", 0, "dDateTime", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dDateTime", 0, "dDateTime", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                // dcField_1 is the only column given true in the seventh argument.
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "dcField_1", 0, "dcField_1", false, true, true, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
                BraroRio.SelvivikGrid.ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, BraroRio.SelvivikGrid.ColumnType.Text, false);
            }
            catch
            {
                // Any exception from the query, the binding or the column setup lands here, and
                // the user sees whatever iobj.m_Error holds, not the exception itself.
                System.Windows.Forms.MessageBox.Show(iobj.m_Error);
            }

        }
        #endregion
        #region "Double click in Grid"
        /// <summary>
        /// Double click behaves like Edit: it opens the selected row in the editor modally, or
        /// shows a message when nothing is selected.
        /// </summary>
        protected override void OnGridDoubleClick()
        {
            if (Grid.SelectedRows.Count > 0)
            {
                int i = Grid.SelectedRows[0].Index;
                frmAddressBook obj = new frmAddressBook(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this);
                 obj.ShowDialog();
            }
            else
                ZARA.Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }
        #endregion
    }
}
