/*
 * A borderless, topmost popup lets the user pick a client, and optionally a provider, by typing
 * into a grid search box, then writes the choice back into the control that opened it.
 * ShowFrmFastSearchClient creates one shared instance on first use. It calls SelectCodeType to
 * store the filter flags, position the popup against the caller and seed the search text, then
 * shows the form. Showing raises VisibleChanged, which runs RefreshData to fetch rows changed
 * since the last refresh and merge them into a cached table. A double-click stores the row's id,
 * name, code and mobile, sets the caller's Tag and Text, and hides the form; Escape, numeric-pad
 * plus, Leave and Deactivate also hide it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelnoLix.Cls;
using BraroRio.SelvivikGrid;
using Create_Properties;
using static BraroRio.SelvivikGrid.ClsGridFunction;

namespace SelnoLix.Frm
{
    public partial class FrmFastSearchClient : Form
    {

        /// <summary>
        /// SelectCodeType resets this to -1 before each show; after a double-click it holds the
        /// chosen row's dcid, which is negative for a provider row.
        /// </summary>
        public int dcidSelected = -1;
        public string vcSelectedName = "";
        public string vcSelectedCode = "";
        public string vcSelectedMobile = "";
        /// <summary>
        /// Set to DateTime.Now during each refresh; while it is default(DateTime), the next
        /// RefreshData fetches from the 1990 starting point.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Cached rows kept across shows; later refreshes update or append rows in it by dcid
        /// rather than replacing it.
        /// </summary>
        private DataTable dtMain;
        /// <summary>
        /// Receives the selection: the grid's editing control when opened from a grid cell,
        /// otherwise the calling control itself.
        /// </summary>
        private Control _Sender;

        /// <summary>
        /// Single shared instance, created lazily by ShowFrmFastSearchClient and reused on every
        /// later call.
        /// </summary>
        public static FrmFastSearchClient frmFastSearchCode;
        /// <summary>
        /// Text placed into the grid's search box each time the form becomes visible.
        /// </summary>
        public string selectedCode = "";
        public ClsSyConstants.enu_kindOfGroupPerson enuGroupDomain = ClsSyConstants.enu_kindOfGroupPerson.همه;
        /// <summary>
        /// Filter flags set by SelectCodeType; any change resets date, so the next refresh fetches
        /// from the start again.
        /// </summary>
        bool bShowOnlyVisitor;
        bool bShowOnlyWIthTafsil;
        bool bDeleted;
        bool bShowClientAndProvider;
        public FrmFastSearchClient()
        {
            InitializeComponent();

            // Hides the grid's search label, filter button and column button, and lets the search
            // text box fill the search panel.
            Grid.lbSearchText.Visible = false;
            Grid.txtSearch.Dock = DockStyle.Fill;
            Grid.btnFillter.Visible = false;
            Grid.btnSelectVisibelColumn.Visible = false;

            Grid.txtSearch.Font = new Font("B Nazanin", (float)11.0);
            // Escape and numeric-pad plus in the search box act the same as in Grid_KeyDown.
            Grid.txtSearch.KeyDown += TxtSearch_KeyDown;
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
            }
            else if (e.KeyCode == Keys.Add)
            {
                Hide();
                // Numeric-pad plus hides the popup and re-sends '+' through SendKeys, which goes
                // to whichever window is active after the hide.
                SendKeys.Send("{+}");
            }
        }


        private void FrmFastSearchClient_Leave(object sender, EventArgs e)
        {
            Hide();
            
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
            }
            else if (e.KeyCode == Keys.Add)
            {
                Hide();
                SendKeys.Send("{+}");

            }
        }

        private void FrmFastSearchClient_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding also raises this event, so the rest runs only when the form is shown.
            if (!Visible) return;

            // Data is refreshed on every show; RefreshData also clears the search text before
            // selectedCode is put back below.
            RefreshData();
            WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
            Focus();
            Grid.Focus();

            Grid.txtSearch.Focus();
            Grid.vcSearchText = selectedCode;
            // Caret goes to the end of the seeded text, and then a Left key is sent through
            // SendKeys.
            Grid.txtSearch.Select(selectedCode.Length, 0);
            SendKeys.Send("{LEFT}");
            Grid.txtSearch.Focus();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.SelectedRows.Count>0)
            {
                // These column names must exist in dtMain; dcid parses the value RefreshData built
                // from c.dcid or -p.dcid.
                dcidSelected = int.Parse(Grid.SelectedRows[0].Cells["dcid"].Value.ToString());
                vcSelectedName = Grid.SelectedRows[0].Cells["vcflname"].Value.ToString();
                vcSelectedCode = Grid.SelectedRows[0].Cells["vcCode"].Value.ToString();
                vcSelectedMobile = Grid.SelectedRows[0].Cells["vcMobile"].Value.ToString();
                // Reads through the static instance, which is this same form when it was opened by
                // ShowFrmFastSearchClient. For example, name "A B" and mobile "123" give the text
                // "A B_123".
                _Sender.Tag = frmFastSearchCode.dcidSelected;
                _Sender.Text = frmFastSearchCode.vcSelectedName + "_" + frmFastSearchCode.vcSelectedMobile;
                DialogResult = DialogResult.OK;
                Hide();
                _Sender.Focus();
                // Focus returns to the caller, and Enter is sent to it.
                SendKeys.Send("{Enter}");
            }
            else
            {
                // With no selected row, the caller's text and tag are cleared.
                _Sender.Text = "";
                _Sender.Tag = null;
            }
        }

        public void RefreshData()
        {
            Grid.txtSearch.Text = "";
            try
            {
                // Before the first load, or after the filter flags change, `date` is default (year 1),
                // so everything changed since 1990 is fetched. Later calls use the time of the previous
                // refresh, so only rows changed since then come back and are merged.
                var beginDate = date.Year != 1 ? date.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) : "1990-01-01";
                // Builds three filters together: where is a DataView row filter on the cached
                // table, grouWhere is appended to the client SQL, and providerWhere to the
                // provider SQL. Each piece of where starts with " AND", so the Remove(0, 4) call
                // strips the first "AND", turning " AND bDel = 0" into "  bDel = 0"; both bDel
                // branches always add a clause, so where is never empty.
                string where = "";
                string grouWhere = "";
                string providerWhere = " AND  p.bActive = 1 ";
                if (bShowOnlyVisitor)
                {
                    grouWhere = " and  tdGroup.bIsVisitor=1 ";
                    where = " AND bIsVisitor=1";
                }

                if (bShowOnlyWIthTafsil)
                {
                    grouWhere += " and ISNULL( c.dcCodeTafsill,0) > 0 ";
                    
                    providerWhere += " AND ISNULL(ash.dcCodeTafzill, 0) > 0 ";
                   
                  
                    where += " AND dcCodeTafsill > 0";
                    
                }

                // Chooses deleted clients only or live clients only; provider rows always carry
                // bDel 0, so with bDeleted set they are loaded but hidden by the row filter.
                if (bDeleted)
                {
                    grouWhere += " and ISNULL(c.bDel,0) = 1 ";
                    where += " AND bDel = 1";
                }
                else
                {

                   where +=" AND bDel = 0";
                   grouWhere += " and ISNULL(c.bDel,0) = 0 ";
                }



                // Inner joins drop any client without a matching stock or group row. beginDate is
                // inlined as a quoted string literal.
                var selectCommand = @" SELECT c.dcid, 
       (c.vcFirstName + ' ' + c.vcLastName) AS vcflname, 
       c.vcMobile, 
       c.vcCompanyName as vcCompanyName, 
       c.vcPhone, 
       c.vcCode, 
       tdGroup.vcName  AS vcGroupName ,
       ISNULL(c.bDel,0) as bDel,
       ISnull(tdGroup.bIsVisitor, 0) as bIsVisitor,
       ISNULL(dcCodeTafsill,0) as dcCodeTafsill
  FROM   tblClient c 
       Inner JOIN tblStock tdSale 
            ON  tdSale.dcid = c.dcidSale 
       Inner JOIN tblGroups tdGroup 
            ON  tdGroup.dcid = c.dcidGroup 
 where c.dlastDate > '" + beginDate + "'" + grouWhere;

               

                // Provider rows get a negated dcid so they never match a client's dcid in the
                // cache lookup, a fixed group name and a NULL code. Providers that have a row in
                // tblRelationClient_Provider are left out, and the tafsil code comes from
                // tbl_Acc_Shablon when a row matches.
                if (bShowClientAndProvider)
                {
                    selectCommand += @" UNION ALL 
SELECT -1 * p.dcid as dcid, 
       p.vcFirstName + ' ' + p.vcLastName AS vcflName, 
       p.vcMobile, 
       p.vcFirm  as vcCompanyName, 
       p.vcPhone_1 AS vcPhone, 
       NULL AS vcCode, 
       'تامین کنندگان' AS vcGroupName, 
       0 AS bDel, 
       0 AS bIsVisitor, 
       ash.dcCodeTafzill 
FROM dbo.tblProvider AS p 
    LEFT JOIN dbo.tbl_Acc_Shablon AS ash 
        ON ash.dcidDomainTypeShablon = 192 
           AND ash.dcidDomainType = 210 
           AND p.dcid = ash.dcidObject 
    LEFT JOIN dbo.tblRelationClient_Provider AS rcp 
        ON rcp.dcidProvider = p.dcid 
WHERE rcp.dcid IS NULL AND p.dlastDate > '" + beginDate + "'" + providerWhere;
                }

                // Taken before the query runs, so the next refresh's window starts no later than
                // this query.
                date = DateTime.Now;


                var dtRefData = new select().selected_DataTable(selectCommand, "");

                if (dtRefData != null && dtRefData.Rows.Count > 0)
                {
                    // The first non-empty result becomes the cache. Afterwards, each fetched row
                    // overwrites the cached row with the same dcid, or is appended when none
                    // exists. An empty result leaves the cache and columns untouched, though the
                    // row filter below is still reset.
                    if (dtMain == null)
                        dtMain = dtRefData.Copy();
                    else
                    {
                        foreach (DataRow dr in dtRefData.Rows)
                        {
                            DataRow[] drRws = dtMain.Select("dcid=" + dr["dcid"]);
                            if (drRws.Length > 0)
                            {
                                drRws[0]["vcMobile"] = dr["vcMobile"];
                                drRws[0]["vcflname"] = dr["vcflname"];
                                drRws[0]["vcPhone"] = dr["vcPhone"];
                                drRws[0]["vcCompanyName"] = dr["vcCompanyName"];
                                drRws[0]["vcCode"] = dr["vcCode"];
                                drRws[0]["vcGroupName"] = dr["vcGroupName"];
                                drRws[0]["bDel"] = dr["bDel"];
                                drRws[0]["bIsVisitor"] = dr["bIsVisitor"];
                                drRws[0]["dcCodeTafsill"] = dr["dcCodeTafsill"];
                            }
                            else
                            {
                                var newRow = dtMain.NewRow();
                                newRow["dcid"] = dr["dcid"];
                                newRow["vcMobile"] = dr["vcMobile"];
                                newRow["vcflname"] = dr["vcflname"];
                                newRow["vcPhone"] = dr["vcPhone"];
                                newRow["vcCompanyName"] = dr["vcCompanyName"];
                                newRow["vcCode"] = dr["vcCode"];
                                newRow["vcGroupName"] = dr["vcGroupName"];
                                newRow["bDel"] = dr["bDel"];
                                newRow["bIsVisitor"] = dr["bIsVisitor"];
                                newRow["dcCodeTafsill"] = dr["dcCodeTafsill"];
                                dtMain.Rows.Add(newRow);
                            }
                        }


                    }




                    Grid.DataSource = dtMain;
                    // Columns are set up again after every non-empty fetch; the name column is
                    // then set to fill the remaining width.
                    Grid.InitColumn("dcid",80, " ",false, true, false, DataGridViewContentAlignment.MiddleCenter);
                    Grid.Gv.InitColumn("vcflname", 150,"نام", true, true, false);
                    Grid.InitColumn("vcMobile", 90,"موبایل", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                    Grid.Gv.InitColumn("vcPhone", 100, "تلفن", false, true, false);
                    Grid.Gv.InitColumn("vcCompanyName",100, "شرکت", false, true, false);
                    Grid.Gv.InitColumn("vcGroupName", 0,"گروه", false, true, false);
                    Grid.Gv.InitColumn("bDel", 0,"",false,true,false);
                    Grid.Gv.InitColumn("bIsVisitor", 0,"", false, true, false);
                    Grid.Gv.InitColumn("dcCodeTafsill", 0, "",false,true,false);
                    Grid.Gv.InitColumn("vcCode", 0, "کد", false, true, false);
                    Grid.Gv.Columns["vcflName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Grid.Gv.Columns["vcflName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                Grid.DefultViewRowFilter = where.Remove(0, 4);
            }
            catch (Exception ex)
            {
            }
        }
     
        /// <summary>
        /// Must run before Show. With a grid caller, the popup's right edge lines up with the
        /// current cell's right edge: a cell at x=300 with width 120 and a form width of 400 give x
        /// = 300 - (400 - 120) = 20, in grid coordinates before PointToScreen. For other controls,
        /// the width is forced to 400, the right edges are aligned the same way and clamped at
        /// screen x 0, and the popup's top sits one pixel above the control's top.
        /// </summary>
        public void SelectCodeType(Control Sender, char eKeychar,bool _bShowOnlyVisitor=false, bool _bShowOnlyWIthTafsil=false,bool _bDeleted=false, bool _bShowClientAndProvider = false)
        {
            dcidSelected = -1;
            if (bShowOnlyVisitor != _bShowOnlyVisitor || bShowOnlyWIthTafsil != _bShowOnlyWIthTafsil
                || bDeleted != _bDeleted || bShowClientAndProvider != _bShowClientAndProvider)
                date = default(DateTime);
            bShowOnlyVisitor = _bShowOnlyVisitor;
            bShowOnlyWIthTafsil = _bShowOnlyWIthTafsil;
            bDeleted = _bDeleted;
            bShowClientAndProvider = _bShowClientAndProvider;
            // The caller's Tag stays null until a row is double-clicked.
            Sender.Tag = null;
            Point location;
            if (Sender is DataGridView)
            {
                location = (Sender as DataGridView).GetCellDisplayRectangle((Sender as DataGridView).CurrentCell.ColumnIndex,
                    (Sender as DataGridView).CurrentCell.RowIndex, false).Location;

                location.X -= Width - (Sender as DataGridView).CurrentCell.OwningColumn.Width;

                Location = (Sender as DataGridView).PointToScreen(location);
                _Sender = (Sender as DataGridView).EditingControl;
            }
            else
            {
                Width = 400;
                location = Sender.PointToScreen(Point.Empty);

                location.X -= Width - Sender.Width;
                if (location.X < 0)
                    location.X = 0;

                location.Y -= 1;
                Location = location;
                _Sender = Sender;
            }

            // A space opens with an empty search. Otherwise the caller's current text is used, or
            // the typed character when that text is empty, so typing '5' into an empty box seeds
            // "5". A space never arrives through ShowFrmFastSearchClient, which accepts only
            // letters and digits.
            if (eKeychar == ' ')
                selectedCode = "";
            else
            {
                selectedCode = _Sender.Text == "" ? eKeychar.ToString() : _Sender.Text;
            }
        }
        /// <summary>
        /// Intended for a KeyPress handler; only letters and digits open the popup. Setting Handled
        /// keeps the keystroke from reaching the caller, since the character is seeded into the
        /// search text instead.
        /// </summary>
        public static void ShowFrmFastSearchClient(Control control, KeyPressEventArgs e, bool _bShowOnlyVisitor = false, bool _bShowOnlyWIthTafsil = false, bool _bDeleted = false, bool _bShowCLientAndProvider = false)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsNumber(e.KeyChar))
                return;

            if (frmFastSearchCode == null)
            {
                // The Deactivate handler is attached only once, when the shared instance is
                // created.
                frmFastSearchCode = frmFastSearchCode ?? new FrmFastSearchClient();
                frmFastSearchCode.Deactivate += (object source, EventArgs fe) => { frmFastSearchCode.Hide(); };
            }

            frmFastSearchCode.SelectCodeType(control, e.KeyChar, _bShowOnlyVisitor, _bShowOnlyWIthTafsil, _bDeleted,_bShowCLientAndProvider);
            frmFastSearchCode.Show();
            e.Handled = true;
        }
    }
}
