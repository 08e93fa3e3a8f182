/*
 * Shows communication records in a grid form built on frmGridBase, either all of them or only
 * those of one client passed to the constructor. The constructor stores the client id and looks up
 * the client's name; every override then passes both values on to frmCommunication or uses them to
 * filter. GridBind is the single loading path: it queries tblCommunication with its lookup joins,
 * and for a client it also copies that client's contact fields into tblAddressBook. It then binds
 * the table and configures each column by name. Edit, double-click and delete all read the record
 * id from the first cell of the first selected row, and a successful delete rebinds the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Create_Properties;
using ZARA;
using TelleRel;
using BraroRio.SelvivikGrid;
using Phonebook.Interface;
using Phonebook.DataClasses;
using Message = ZARA.Message;

namespace Phonebook.GUI
{
    public partial class frmCommunicationGrid : TelleRel.GUI.GUIBase.frmGridBase
    {
        /// <summary>
        /// iobj runs the queries and the delete and exposes m_Error after a failure; dobj only
        /// carries the dcid of the row to delete.
        /// </summary>
        cls_itblCommunication iobj = new cls_itblCommunication();
        cls_dtblCommunication dobj = new cls_dtblCommunication();
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// -1 means no client filter: GridBind then loads every communication and skips the
        /// address-book script.
        /// </summary>
        int _dcidClient = -1;
        /// <summary>
        /// Stays empty when no tblClient row matches the id, and in that case the form keeps its
        /// default title.
        /// </summary>
        string _ClientName = "";
        public frmCommunicationGrid(int dcidClient = -1)
        {
            // Runs first so the inherited buttons and grid are laid out before the title is
            // changed below.
            InitializeComponent();

            _dcidClient = dcidClient;

            var select = new Create_Properties.select();
            // The id is written straight into the SQL text, and first and last name are joined
            // with one space.
            var ds = select.selected(@"select vcFirstName + ' ' + vcLastName from tblClient where dcid= " + _dcidClient, false);
            if(ds.Tables[0].Rows.Count > 0)
            {
                // If either name column is NULL, SQL's + gives NULL, DBNull.ToString() returns an
                // empty string, and the title then shows only the fixed prefix.
                _ClientName = ds.Tables[0].Rows[0][0].ToString();
                this.Text = "لیست تماس های " + _ClientName;
            }



        }
        /// <summary>
        /// Disposes the local container when disposing is true, then always lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the inherited buttons along the bottom edge, anchoring new, edit and delete
        /// bottom-right. The grid is anchored on all four sides so it stretches with the form. The
        /// Load handler is also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // btnclose
            this.btnclose.Location = new System.Drawing.Point(4, 526);
            this.btnclose.TabIndex = 4;
            // btndelete
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelete.Location = new System.Drawing.Point(407, 526);
            this.btndelete.TabIndex = 3;
            // btnnew
            this.btnnew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnew.Location = new System.Drawing.Point(599, 526);
            this.btnnew.TabIndex = 1;
            // btnedit
            this.btnedit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnedit.Location = new System.Drawing.Point(503, 526);
            this.btnedit.TabIndex = 2;

            // Grid
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.bShowSearchPanel = true;
            this.Grid.bShowSumPanel = true;
            this.Grid.Location = new System.Drawing.Point(3, 31);
            this.Grid.Size = new System.Drawing.Size(695, 489);
            this.Grid.TabIndex = 0;

            // frmCommunicationGrid
            this.ClientSize = new System.Drawing.Size(701, 577);
            this.Load += new System.EventHandler(this.frmCommunicationGrid_Load);
            this.Name = "frmCommunicationGrid";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the editor with this form and the client context; -1 is passed as the record id
        /// because the record is new. Show returns at once, so this grid stays usable while the
        /// editor is open.
        /// </summary>
        protected override void OnNew()
        {
            frmCommunication f = new frmCommunication(this, _dcidClient, _ClientName, -1);
            f.Show();
        }

        protected override void OnEdit()
        {
            // A click with nothing selected shows an error box instead of opening the editor.
            if (Grid.SelectedRows.Count == 0)
            {
                Message.ShowMessage("هیچ موردی انتخاب نشده است . لطفا یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A -1 index leads to the second message below, which differs from the
                // no-selection one above.
                int i = Grid.SelectedRows[0].Index;
                if (i != -1)
                {
                    // The row is the one bound to the selected grid row, so sorting or filtering
                    // the grid does not change it. Cells[0] is dcid, the first selected column.
                    frmCommunication f = new frmCommunication(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidClient, _ClientName, -1);
                    // ShowDialog blocks until the editor closes, unlike the non-modal Show used by
                    // OnNew.
                    f.ShowDialog();
                }
                else
                    Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
            }

        }

        /// <summary>
        /// Asks for confirmation, deletes through iobj and rebinds on success; if the delete fails,
        /// the grid is left unchanged and m_Error is shown.
        /// </summary>
        protected override void OnDelete()
        {
            if (Grid.SelectedRows.Count == 0)
            {
                Message.ShowMessage("هیچ موردی انتخاب نشده است . لطفا یک مورد را انتخاب نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int i = Grid.SelectedRows[0].Index;
                if (i != -1)
                {
                    // Set before the Yes/No question, so it changes even when the user declines;
                    // int.Parse throws if the cell is empty or not numeric.
                    dobj.dcid = int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString());
                    if (Message.ShowMessage("اطلاعات حذف گردد؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (iobj.DeletetblCommunication(dobj) == true)
                        {
                            // Rebinding reloads the rows. For a client it also reruns the
                            // address-book script.
                            GridBind();
                            Popup.PopupManager.ShowPopup("اطلاعات با موفقیت حذف شد", Popup.Enums.PopupAnimationTypes.Transparent);
                        }
                        else
                            MessageBox.Show("Can't Delete Record  See The Following Error \n" + iobj.m_Error);
                    }
                }
            }
        }

        /// <summary>
        /// The base form's refresh hook goes through the same GridBind path as a rebind after a
        /// delete.
        /// </summary>
        protected override void BindToGrid()
        {
            GridBind();

        }

        public void GridBind()
        {
            try
            {
                // LEFT JOINs keep a communication row even when a lookup id has no match; the
                // joined name is then NULL. dcid must stay the first column because edit and
                // delete read it from Cells[0]. dDateTimeInsert_1 holds the date converted by
                // fn_MiladiToShamsi for display, and the raw value is kept alongside it.
                string sql = @"SELECT T1.dcid, 
       T1.bDirection, 
       T1.dcidDicCommunicationType, 
       A2.vcName             AS dcidDicCommunicationTypevcName, 
       T1.dcidCaller, 
       A3.vcFName + ' ' + A3.vcLName             AS dcidCallervcName, 
       T1.dcidClient, 
       A4.vcFirstName + ' ' + A4.vcLastName AS dcidClientvcFirstName, 
       T1.dcidInserter, 
       A5.vcFName + ' ' + A5.vcLName                AS dcidInsertervcName, 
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
";
                DataTable tbl;
                // Without a client, every communication row is loaded and no address-book rows are
                // written.
                if(_dcidClient == -1)
                    tbl = iobj.GettblCommunicationThroughQuery(sql).Tables[0];
                else
                {
                    // The base query has no WHERE clause, so the client filter can simply be
                    // appended, e.g. "where T1.dcidClient = 42".
                    tbl = iobj.GettblCommunicationThroughQuery(sql + " where T1.dcidClient = " + _dcidClient).Tables[0];

                    // Copies the client's phones, mobiles, address and e-mail into tblAddressBook
                    // as separate rows, one row per non-empty value. A phone or mobile equal to
                    // '0' or '' counts as empty, and an address or e-mail counts as empty when it
                    // is NULL or ''. The NOT EXISTS check compares values only
                    // within this client, so a value already stored under any domain type is
                    // skipped. That makes it safe to repeat this on every rebind.
                    string Script = @" 
DECLARE @dcidClient INT = " + _dcidClient + @" 

SELECT vcPhone, 
       vcPhone_2, 
       vcMobile, 
       vcMobile_2, 
       vcAdress, 
       vcEmail 
INTO #ttt 
FROM tblClient 
WHERE dcid = @dcidClient 

INSERT INTO dbo.tblAddressBook 
( 
    dcidClient, 
    dcidDicType, 
    dcidDomainType, 
    vcTitle, 
    vcAddressOrPhone, 
    dDateTimeInsert, 
    bActive, 
    dDateTime, 
    dcField_1, 
    vcText_1 
) 
SELECT @dcidClient,        -- dcidClient - int 
       NULL,               -- dcidDicType - int 
       tt.dcidDomain,      -- dcidDomainType - int 
       N'',                -- vcTitle - nvarchar(max) 
       tt.vcPhoneOrAdress, -- vcAddressOrPhone - nvarchar(max) 
       GETDATE(),          -- dDateTimeInsert - datetime 
       1,                  -- bActive - bit 
       GETDATE(),          -- dDateTime - datetime 
       0,                  -- dcField_1 - int 
       N''                 -- vcText_1 - nvarchar(max) 
FROM 
( 
    SELECT -148 AS dcidDomain, 
           CAST(vcPhone AS NVARCHAR(MAX)) AS vcPhoneOrAdress 
    FROM #ttt 
    WHERE ISNULL(vcPhone, '0') NOT IN ( '0', '' ) 
    UNION ALL 
    SELECT -148, 
           vcPhone_2 
    FROM #ttt 
    WHERE ISNULL(vcPhone_2, '0') NOT IN ( '0', '' ) 
    UNION ALL 
    SELECT -177, 
           vcMobile 
    FROM #ttt 
    WHERE ISNULL(vcMobile, '0') NOT IN ( '0', '' ) 
    UNION ALL 
    SELECT -177, 
           vcMobile_2 
    FROM #ttt 
    WHERE ISNULL(vcMobile_2, '0') NOT IN ( '0', '' ) 
    UNION ALL 
    SELECT -150, 
           vcAdress 
    FROM #ttt 
    WHERE ISNULL(vcAdress, '') <> '' 
    UNION ALL 
    SELECT -149, 
           vcEmail 
    FROM #ttt 
    WHERE ISNULL(vcEmail, '') <> '' 
) tt 
WHERE NOT EXISTS 
( 
    SELECT TOP 1 
           1 
    FROM dbo.tblAddressBook AS ab 
    WHERE ab.dcidClient = @dcidClient 
          AND ab.vcAddressOrPhone = tt.vcPhoneOrAdress 
) 

DROP TABLE #ttt 
";
                    // Runs after tbl has already been read, so rows inserted by the script do not
                    // change what this bind shows.
                    var idu = new Create_Properties.IDU();
                    idu.Doing(Script);
                }


                // Columns are configured only after binding, because InitColumn finds each one by
                // the name of a column in the returned table.
                Grid.DataSource = tbl;


                // Most columns get width 0. The fourth argument is true for exactly five columns:
                // type name, subject, title, converted date and result. The seventh argument is
                // true only for dcFeild_1 and dcFeild_2.
                ClsGridFunction.InitColumn(Grid, "dcid", 0, "dcid", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "bDirection", 0, "تماس دریافتی", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicCommunicationType", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicCommunicationTypevcName", 80, "نوع تماس", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidCaller", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidCallervcName", 50, "تماس گیرنده", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidClient", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidClientvcFirstName", 0, "نام", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidInserter", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidInsertervcName", 0, "ثبت کننده", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicTiltle", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicTiltlevcName", 100, "موضوع", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcTitle", 0, "عنوان", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcText", 0, "متن", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidPhoneNumber", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidPhoneNumbervcAddressOrPhone", 0, "شماره تماس", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidEmail", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidEmailvcAddressOrPhone", 0, "ایمیل", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidWebSite", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidWebSitevcAddressOrPhone", 0, "آدرس سایت", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidAddress", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidAddressvcAddressOrPhone", 0, "آدرس", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert_1", 120, "تاریخ ثبت", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dDateTimeInsert", 0, "تاریخ ثبت", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicResult", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcidDicResultvcName", 100, "نتیجه", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcDescription", 0, "توضیحات", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcNameMokhatab", 0, "مخاطب", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcText_1", 0, "vcText_1", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "vcText_2", 0, "vcText_2", false, true, false, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcFeild_1", 0, "dcFeild_1", false, true, true, DataGridViewContentAlignment.MiddleCenter);
                ClsGridFunction.InitColumn(Grid, "dcFeild_2", 0, "dcFeild_2", false, true, true, DataGridViewContentAlignment.MiddleCenter);
            }
            catch
            {
                // Any exception from the query, script or column setup ends up here. The box shows
                // iobj.m_Error, not the caught exception's message.
                MessageBox.Show(iobj.m_Error);
            }

        }

        /// <summary>
        /// Opens the same modal editor as OnEdit, but it has a single message for both the
        /// no-selection and -1 cases.
        /// </summary>
        protected override void OnGridDoubleClick()
        {
            // -1 stands for no selected row, as on an empty list.
            int i = Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : -1;
            if (i != -1)
            {
                // Passes the DataRow behind the selected grid row, so the editor receives the
                // bound data directly instead of reloading it by id.
                frmCommunication f = new frmCommunication(int.Parse(Grid.SelectedRows[0].Cells[0].Value.ToString()), true, ((DataRowView)Grid.SelectedRows[0].DataBoundItem).Row, this, _dcidClient, _ClientName, -1);
                f.ShowDialog();
            }
            else
                Message.ShowMessage("هیچ موردی برای اصلاح انتخاب نشده است. لطفا یک مورد را انتخاب کنید", this.Text);
        }

        /// <summary>
        /// Does nothing. Loading happens through BindToGrid instead.
        /// </summary>
        private void frmCommunicationGrid_Load(object sender, EventArgs e)
        {

        }


    }



}
