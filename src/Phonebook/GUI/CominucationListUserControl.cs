/*
 * Shows the communication records of one client in a grid and lets the user add, open or delete
 * them through frmCommunication and the cls_itblCommunication data interface. A caller must invoke
 * init first: it stores the client id and an optional dcFeild_1 filter, then calls GridBind, which
 * builds a SQL query, loads its first result table into the grid and sets up the columns. The New,
 * Show and Delete buttons and a grid cell double-click route to OnNew, OnEdit and OnDelete. Each
 * of these rebinds the grid after its dialog closes or its delete succeeds. Until init runs,
 * _dcidClient stays -1, so OnNew refuses to open a form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Phonebook.DataClasses;
using Phonebook.Interface;
using Popup;
using BraroRio.SelvivikGrid;
using ZARA;
using BraroRio;

namespace Phonebook.GUI
{
    public partial class CominucationListUserControl : UserControl
    {
        /// <summary>
        /// Runs the list query and the delete. Its m_Error text is what the user sees after a
        /// failed delete or a failed bind.
        /// </summary>
        private Phonebook.Interface.cls_itblCommunication iobj = new cls_itblCommunication();
        /// <summary>
        /// Carries only the dcid of the row being deleted into DeletetblCommunication.
        /// </summary>
        private Phonebook.DataClasses.cls_dtblCommunication dobj = new cls_dtblCommunication();
        /// <summary>
        /// InitializeComponent creates and assigns this grid even though the field is declared here
        /// rather than with the other designer fields.
        /// </summary>
        protected SelvivikDataGridView Grid;
        /// <summary>
        /// -1 means no client has been set yet. OnNew checks this value before opening a form.
        /// </summary>
        int _dcidClient = -1;
        /// <summary>
        /// -1 means no dcFeild_1 filter is applied in GridBind.
        /// </summary>
        int _dcidObject = -1;
        string _ClientName = "";

        public CominucationListUserControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Example: init(12) lists every communication whose dcidClient is 12. init(12, 5) also
        /// appends AND T1.dcFeild_1 = 5 to the query.
        /// </summary>
        public void init(int dcidClient,int dcidObject = -1)
        {
            _dcidClient = dcidClient;
            _dcidObject = dcidObject;
            GridBind();
        }
        private void OnNew()
        {
            // A new communication needs an owning client, so without one the user only gets a
            // warning.
            if (_dcidClient!=-1)
            {
                frmCommunication frm = new frmCommunication(_dcidClient,_ClientName, _dcidObject);
                frm.ShowDialog();
                // Rebinds after the dialog closes whatever its result, so a record saved by the
                // form appears in the list.
                GridBind();
            }
            else
            ZARA.Message.ShowMessage( "ابتدا باید مشخصات مشتری را ثبت نمایید و سپس اقدام به ثبت تماس نمایید",  "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        private void OnEdit()
        {
            // Reading SelectedRows[0] below would throw on an empty selection, so this guard
            // returns early.
            if (Grid.SelectedRows.Count == 0)
            {
                ZARA.Message.ShowMessage( "هیچ موردی انتخاب نشده است . لطفا یک مورد را انتخاب نمایید",  "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int index = Grid.SelectedRows[0].Index;

            if (index != -1)
            {
                // Cells[0] holds dcid because the query selects T1.dcid first. The form also gets
                // the DataTable row bound to the selected grid row.
                frmCommunication frm = new frmCommunication(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row,_dcidClient,_ClientName, _dcidObject);
                frm.ShowDialog();
                // Reloads the whole table after the dialog closes so that changes made in the form
                // are shown.
                GridBind();
            }
            else
                ZARA.Message.ShowMessage(
                    "هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید",
                    this.Text);
 
        }

        private void OnDelete()
        {
            // The same empty-selection guard as OnEdit, because the dcid is read from
            // SelectedRows[0].
            if (Grid.SelectedRows.Count == 0)
            {
                ZARA.Message.ShowMessage( "هیچ موردی انتخاب نشده است . لطفا یک مورد را انتخاب نمایید",  "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int index = Grid.SelectedRows[0].Index;
            if (index != -1)
            {
                // The id is taken from the first cell before the confirmation prompt. If the user
                // answers No, nothing is deleted and dobj just keeps the id until the next delete.
                dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                if (ZARA.Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // On success the grid is rebound before the popup so the deleted row is
                    // already gone. On failure the interface's m_Error text is shown.
                    if (iobj.DeletetblCommunication(dobj))
                    {
                        GridBind();
                        PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد",MessageType.Success);

                    }
                    else
                        MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
                }
            }
        }
        private void BindToGrid()
        {
            GridBind();

        }
        /// <summary>
        /// Rebuilds the data source from the database on every call, so it also serves as the
        /// refresh after any add, edit or delete.
        /// </summary>
        public void GridBind()
        {
            try
            {
                System.Data.DataTable dt_tblCommunication;

                // LEFT JOINs keep each communication row even when a lookup id has no match, and
                // the joined name column is then null. tblUser is joined twice (caller and
                // inserter), tblDictionary_2 three times and tblAddressBook four times (phone,
                // email, website, address). Each lookup gets its own alias so the display columns
                // stay distinct.
                string q = @"SELECT T1.dcid, 
       T1.bDirection, 
       T1.dcidDicCommunicationType, 
       A2.vcName             AS dcidDicCommunicationTypevcName, 
       T1.dcidCaller, 
       A3.vcFName + ' ' + A3.vcLName             AS dcidCallervcName, 
       T1.dcidClient, 
       A4.vcFirstName + ' ' + A4.vcLastName AS dcidClientvcFirstName, 
       T1.dcidInserter, 
       A5.vcFName + ' ' + A5.vcLName              AS dcidInsertervcName, 
       T1.dcidDicTiltle, 
       A6.vcName             AS dcidDicTiltlevcName, 
       T1.vcTitle, 
       T1.vcText, 
       T1.dcidPhoneNumber, 
       A9.vcAddressOrPhone   AS dcidPhoneNumbervcAddressOrPhone, 
       T1.dcidEmail, 
       A10.vcAddressOrPhone  AS dcidEmailvcAddressOrPhone, 
       T1.dcidWebSite, 
       A11.vcAddressOrPhone  AS dcidWebSitevcAddressOrPhone, 
       T1.dcidAddress, 
       A12.vcAddressOrPhone  AS dcidAddressvcAddressOrPhone, 
       T1.dDateTimeInsert, 
       dbo.fn_MiladiToShamsi(T1.dDateTimeInsert, 1) AS dDateTimeInsert_1, 
       T1.dcidDicResult, 
       A14.vcName            AS dcidDicResultvcName, 
       T1.vcDescription, 
       T1.vcNameMokhatab, 
       T1.vcText_1, 
       T1.vcText_2, 
       T1.dcFeild_1, 
       T1.dcFeild_2 
FROM   tblCommunication T1 
       LEFT JOIN tblDictionary_2 A2 
            ON  T1.dcidDicCommunicationType = A2.dcid 
       LEFT JOIN tblUser A3 
            ON  T1.dcidCaller = A3.dcid 
       LEFT JOIN tblClient A4 
            ON  T1.dcidClient = A4.dcid 
       LEFT JOIN tblUser A5 
            ON  T1.dcidInserter = A5.dcid 
       LEFT JOIN tblDictionary_2 A6 
            ON  T1.dcidDicTiltle = A6.dcid 
       LEFT JOIN tblAddressBook A9 
            ON  T1.dcidPhoneNumber = A9.dcid 
       LEFT JOIN tblAddressBook A10 
            ON  T1.dcidEmail = A10.dcid 
       LEFT JOIN tblAddressBook A11 
            ON  T1.dcidWebSite = A11.dcid 
       LEFT JOIN tblAddressBook A12 
            ON  T1.dcidAddress = A12.dcid 
       LEFT JOIN tblDictionary_2 A14 
            ON  T1.dcidDicResult = A14.dcid 
WHERE  T1.dcidClient = " + _dcidClient;

            // The object filter is appended only when init received a value other than -1.
            if (_dcidObject!=-1)
            q += " AND T1.dcFeild_1 = " + _dcidObject;
            // Only the first table of the returned DataSet is used.
            dt_tblCommunication = iobj.GettblCommunicationThroughQuery( q).Tables[0];

                // The DataSource is set before InitColumn runs because the grid columns named in
                // those calls exist only once the table is bound.
                Grid.DataSource = dt_tblCommunication;
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid");
                ClsGridFunction.InitColumn(Grid, "bDirection", 0, "تماس دریافتی");
                ClsGridFunction.InitColumn(Grid, "dcidDicCommunicationType", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidDicCommunicationTypevcName", 0, "نوع تماس", true);
                ClsGridFunction.InitColumn(Grid, "dcidCaller", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidCallervcName", 0, "تماس گیرنده");
                ClsGridFunction.InitColumn(Grid, "dcidClient", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidClientvcFirstName", 0, "نام");
                ClsGridFunction.InitColumn(Grid, "dcidInserter", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidInsertervcName", 0, "ثبت کننده");
                ClsGridFunction.InitColumn(Grid, "dcidDicTiltle", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidDicTiltlevcName", 0, "موضوع", true);
                ClsGridFunction.InitColumn(Grid, "vcTitle", 0, "عنوان", true);
                ClsGridFunction.InitColumn(Grid, "vcText", 0, "متن");
                ClsGridFunction.InitColumn(Grid, "dcidPhoneNumber", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidPhoneNumbervcAddressOrPhone", 0, "شماره تماس");
                ClsGridFunction.InitColumn(Grid, "dcidEmail", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidEmailvcAddressOrPhone", 0, "ایمیل");
                ClsGridFunction.InitColumn(Grid, "dcidWebSite", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidWebSitevcAddressOrPhone", 0, "آدرس سایت");
                ClsGridFunction.InitColumn(Grid, "dcidAddress", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidAddressvcAddressOrPhone", 0, "آدرس");
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert_1", 0, "تاریخ ثبت");
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert", 0, "تاریخ ثبت");
                ClsGridFunction.InitColumn(Grid, "dcidDicResult", 0, "");
                ClsGridFunction.InitColumn(Grid, "dcidDicResultvcName", 0, "نتیجه", true);
                ClsGridFunction.InitColumn(Grid, "vcDescription", 0, "توضیحات");
                ClsGridFunction.InitColumn(Grid, "vcNameMokhatab", 0, "مخاطب");
                ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1");
                ClsGridFunction.InitColumn(Grid, "vcText_2", 0, "vcText_2");
                ClsGridFunction.InitColumn(Grid, "dcFeild_1", 0, "dcFeild_1",false,true,true);
                ClsGridFunction.InitColumn(Grid, "dcFeild_2", 0, "dcFeild_2", false, true, true);
            }
            catch
            {
                // Any exception in the block ends up here. The exception itself is discarded and
                // only iobj.m_Error is displayed.
                MessageBox.Show(iobj.m_Error);
            }
            
        }

        private void OnGridDoubleClick()
        {
            int index = Grid.SelectedRows[0].Index;
            if (index != -1)
            {
                frmCommunication frm = new frmCommunication(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, _dcidClient, _ClientName, -1);
                frm.ShowDialog();

            }
            else
                ZARA.Message.ShowMessage(
                    "هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید",
                    this.Text);


        }

        /// <summary>
        /// Designer-wired handler for the New button.
        /// </summary>
        private void buttton_SmallNew_Click(object sender, EventArgs e)
        {
            OnNew();
        }

        private void buttton_SmallSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Show button opens the selected record in edit mode through OnEdit.
        /// </summary>
        private void buttton_SmallShow_Click(object sender, EventArgs e)
        {
            OnEdit();
        }

        /// <summary>
        /// Designer-wired handler for the Delete button.
        /// </summary>
        private void buttton_SmallDelete_Click(object sender, EventArgs e)
        {
            OnDelete();
        }

        /// <summary>
        /// A double-click goes through OnEdit, so it gets the same empty-selection check and rebind
        /// as the Show button.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OnEdit();
        }
    }
}
