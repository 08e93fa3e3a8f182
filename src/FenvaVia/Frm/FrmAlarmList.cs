/*
 * Loads the current user's alarms into a grid and lets the user tick or untick an observed flag on
 * each row, either directly or through the context menu for the selected rows or for all rows.
 * Each row is coloured by that flag. When the form closes, the uid and flag columns are sent to
 * the server as a table-valued parameter. The constructor hooks RowPrePaint before calling Load
 * and the value-change handlers after it. CheckHasAlarm and SaveObservation are static, so they
 * need no form instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraroRio.SelvivikGrid;
using Create_Properties;
using MelteZo;
using ZARA;
namespace FenvaVia.Frm
{
    public partial class FrmAlarmList : ZARAForm
    {
        public FrmAlarmList()
        {
            InitializeComponent();
            // Hooked before Load, so the rows that are painted after the data is bound already get
            // their colour from bObserved rather than keeping only the yellow set in Load.
            Grid.Gv.RowPrePaint += Gv_RowPrePaint;
            Text = "هشدار ها";

            // آماده سازی جدول
            // تنظیمات گرید
            Load();


            Grid.Gv.RowStateChanged += Gv_RowStateChanged;
            // Any cell edit recolours its row, so ticking bObserved switches the row between white
            // and the pale yellow straight away.
            Grid.Gv.CellValueChanged += Gv_CellValueChanged;

        }

        private void Gv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
        }

        // مقدار دهی جدول
        void Load()
        {
            //مقدار دهی اولیه به جدول و گرید
            string strQuery = " declare @dcidUser int = " + ClsSetUserAccess._dcidUser +
                               @"                                                                  
  execute  [dbo].[ProcGetAlarms]  @dcidUser ";

            // The user id is concatenated into a declare statement that feeds ProcGetAlarms. A
            // null result leaves the grid unbound, so the closing handler later finds no DataTable
            // and does nothing.
            var myDatatable = new select().selected_DataTable(strQuery);
            if (myDatatable == null) return;
            Grid.DataSource = myDatatable;

            //تنظیمات فیلد های جدول
            ClsGridFunction.InitColumn(Grid, "bObserved", 100, "مشاهده", true, false, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.CheckBox);
            // uid must stay in the bound table, because the closing handler keeps it next to
            // bObserved as the key of each saved observation.
            ClsGridFunction.InitColumn(Grid, "uid", 0, "", false, true);
            // Grid_CellDoubleClick reads dcidDomain to pick the alarm type, and the closing
            // handler removes it before saving.
            ClsGridFunction.InitColumn(Grid, "dcidDomain", 0, "", false, true);
            ClsGridFunction.InitColumn(Grid, "dcidObject", 0, "", false, true);
            ClsGridFunction.InitColumn(Grid, "vcName", 200, "", true, true);
            ClsGridFunction.InitColumn(Grid, "vcExplain", 0, "", true, true);


            // vcName widens to fit its content and vcExplain takes the remaining width, so long
            // explanations are not squeezed.
            Grid.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //رنگ ردیف های درگیر
            foreach (DataGridViewRow row in Grid.Gv.Rows)
                row.DefaultCellStyle.BackColor = Color.Yellow;


            // The constructor also attaches this handler, so the empty handler is registered
            // twice.
            Grid.Gv.RowStateChanged += Gv_RowStateChanged;
        }

        /// <summary>
        /// این تابع چک میکند که ایا هشداری موجود است که کاربر باید مشاهده کند یا خیر
        /// </summary>
        /// <returns></returns>
        public static bool CheckHasAlarm()
        {

            // Runs ProcRefreshAlarms first and then asks for a single row. A row comes back when
            // an active, non-deleted alarm reaches the user, either directly or through one of the
            // user's roles (isnull picks dcidUser, else the role member), and that user has no
            // observation record for it.
            string strQuery = " declare @dcidUser int = " + ClsSetUserAccess._dcidUser + @"                         
                                                                                                     
 execute  [dbo].[ProcRefreshAlarms]                                                                  
 select top 1 1                                                                                      
  from tbl_Alarms ta                                                                                 
 inner    join tbl_Alarm_Setting ts on ta.uidAlarmSetting = ts.uid                                   
 inner    join tbl_Alarm_Recivers tr on ts.uid = tr.uidAllarmSetting                                 
 left     join tblUserToRole tUR on tr.dcidRole = tUR.dcidRole                                       
 left     join tbl_Alarm_Observed tob on tob.uIdAlarms = ta.uid and tob.dcidUserReciver = @dcidUser  
 where                                                                                               
 ts.bActive = 1                                                                                      
 and isnull(ta.bDel,0)= 0                                                                            
 and tr.bOtherPerson is null                                                                         
 and isnull(tr.dcidUser, tUR.dcidUser)= @dcidUser                                                    
 and tob.uid is null                                                                                 
";
            var myDatatable = new select().selected_DataTable(strQuery);
            // Returns true only when at least one row comes back, and a failed query (null table)
            // counts as no alarm.
            return myDatatable != null && myDatatable.Rows.Count > 0;

        }

        /// <summary>
        /// این تابع لیست هشدار هایی که کاربر مشاهده کرده است را ذخیره میکند
        /// </summary>
        /// <param name="tblUid"></param>
        public static void SaveObservation(DataTable tblUid)
        {
            //ذخیره کردن جدول در سرور

            connectin myConnectin = new connectin();
            SqlCommand comm = new SqlCommand("ProcAlarmSaveObservation", myConnectin.returned());
            comm.CommandTimeout = 600; //تنظیم تایم اوت برای قطع نشدن کوئری ی طولانی
            comm.CommandType = CommandType.StoredProcedure;

            // Only the user receiver is filled in; the client and provider receivers are sent as
            // DBNull.
            comm.Parameters.Add("@dcidUserReciver", SqlDbType.Int).Value = ClsSetUserAccess._dcidUser;
            comm.Parameters.Add("@dcidClientReciver", SqlDbType.Int).Value = DBNull.Value;
            comm.Parameters.Add("@dcidProviderReciver", SqlDbType.Int).Value = DBNull.Value;

            // SQL Server matches table-valued parameter columns by position. The DataTable's
            // remaining columns, in the order the query returns them, must therefore line up with
            // dbo.type_BitWithUIDTable.
            System.Data.SqlClient.SqlParameter Param = comm.Parameters.Add("@tblUid", SqlDbType.Structured); Param.Value = tblUid; Param.TypeName = @"dbo.type_BitWithUIDTable";


            DataSet myDS = new DataSet();
            myConnectin.open();
            try
            {
                (new SqlDataAdapter(comm)).Fill(myDS);
            }
            catch (Exception Exc)
            {
                // Errors are shown in a message box with the full exception text and are not
                // rethrown, so the caller carries on as if the save worked.
                ZARA.Message.ShowMessage(Exc.ToString());
            }
        }
        private void frmAlarmLst_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If Load returned early this is null, and the NullReferenceException on Rows is
                // swallowed by the empty catch, so the form still closes.
                var tabl = (Grid.DataSource as DataTable);
                // With zero rows nothing is saved and DialogResult stays unchanged.
                if (tabl.Rows.Count > 0)
                {
                    // A row ticked last is still in edit; its tick is committed before the copy.
                    foreach (DataRow row in tabl.Rows) row.EndEdit();
                    //اگر فلگ مشاهده شده باشه همونو ثبت کنه
                    DataTable myTbl = (Grid.DataSource as DataTable).Copy();

                    // Dropping these four display columns leaves uid, bObserved and any other
                    // columns the procedure returns for the table parameter.
                    myTbl.Columns.Remove(myTbl.Columns["dcidDomain"]);
                    myTbl.Columns.Remove(myTbl.Columns["dcidObject"]);
                    myTbl.Columns.Remove(myTbl.Columns["vcName"]);
                    myTbl.Columns.Remove(myTbl.Columns["vcExplain"]);

                    SaveObservation(myTbl);

                    // Copy carries every row, so the counts match and DialogResult becomes OK
                    // whenever the save path finishes without throwing.
                    if (tabl.Rows.Count == myTbl.Rows.Count)
                        DialogResult = DialogResult.OK;
                }
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this button (or F4) also saves the
            // ticks.
            Close();

        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                // This casts the first selected row's dcidDomain, and a DBNull value would throw
                // here. Each case then breaks without doing anything, so a double-click has no
                // visible effect.
                switch ((Frm_AllarmSetting.enuDomainType)Grid.SelectedRows[0].Cells["dcidDomain"].Value)
                {
                    case Frm_AllarmSetting.enuDomainType.هشدار_چک_پرداختنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.پیش_هشدار_چک_پرداختنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.هشدار_چک_دریافتنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.پیش_هشدار_چک_دریافتنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.هشدار_قسط_پرداختنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.پیش_هشدار_قسط_پرداختنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.هشدار_قسط_دریافتنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.پیش_هشدار_قسط_دریافتنی:
                        break;
                    case Frm_AllarmSetting.enuDomainType.هشدار_موجودی_اطمینان:
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// F5 ticks the selected rows and F6 (next handler) unticks them; the two handlers after
        /// that use Ctrl+F5 and Ctrl+F6 for all rows.
        /// </summary>
        private void مشاهدهمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setbObserved(true, Grid.SelectedRows);
        }

        private void حذفمشاهدهمواردانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setbObserved(false, Grid.SelectedRows);

        }

        private void مشاهدههمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setbObserved(true, Grid.Rows);
        }

        private void حذفمشاهدههمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setbObserved(false, Grid.Rows);

        }

        /// <summary>
        /// RowPrePaint runs before each row is drawn, so every visible row's colour follows its
        /// current flag.
        /// </summary>
        private void Gv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            setColor(e.RowIndex);
        }

        private void Gv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            setColor(e.RowIndex);
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region توابع
        /// <summary>
        /// There are two overloads because the whole-grid and selected-row collections are
        /// different types. Writing Value goes to the bound row and raises CellValueChanged, which
        /// recolours the row.
        /// </summary>
        void setbObserved(bool bObserved, DataGridViewRowCollection Rows)
        {
            if (Rows.Count > 0)
                foreach (DataGridViewRow row in Rows) row.Cells["bObserved"].Value = bObserved;
        }

        void setbObserved(bool bObserved, DataGridViewSelectedRowCollection Rows)
        {
            if (Rows.Count > 0)
                foreach (DataGridViewRow row in Rows) row.Cells["bObserved"].Value = bObserved;
        }

        /// <summary>
        /// A ticked row turns white and an unticked one becomes #FFF176. A null or DBNull flag, or
        /// a RowIndex of -1, makes the cast or indexer throw, and the empty catch then keeps the
        /// row's previous colour.
        /// </summary>
        void setColor(int RowIndex)
        {
            try
            {
                DataGridViewCellStyle dgvCellStyle = Grid.Rows[RowIndex].DefaultCellStyle;
                // The inner assignment already sets BackColor to White, and the outer one writes
                // the same value again through the same style object.
                dgvCellStyle.BackColor = (bool)Grid.Rows[RowIndex].Cells["bObserved"].Value ? Grid.Rows[RowIndex].DefaultCellStyle.BackColor = Color.White : ColorTranslator.FromHtml("#FFF176");
            }
            catch { }
        }
        #endregion
    }
}
