/*
 * Shows in a grid the rows that point at one accounting code: rows from the client, template,
 * provider, fund, bank account and babat tables. It can also show a table handed in by the caller.
 * With a code and level, Init calls Filldt, which stores that level's union query result in dt,
 * then binds and formats the grid. With a ready table, Init binds that table as is and shows the
 * Retry button. The view button or a double-click reads the selected row's dcDomain code and ids,
 * and the switch in BtnSave_Click uses them to open the matching editor form.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using ZARA;
using Create_Properties;
using FarsiLibrary.Utils;
using System.Data.SqlClient;
using System.Data;
using BraroRio;
using BraroRio.SelvivikGrid;
using SelnoLix.Frm.FrmSale;
using SelnoLix.Cls;
using SelnoLix.Frm;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_ObjectList_Related_Tafsillcs : ZARAForm
    {
		long _dcCode;
		/// <summary>
		/// Filled either by Filldt or by the table constructor, and read by Init; Init only queries
		/// when it is still null.
		/// </summary>
		public DataTable dt;
		/// <summary>
		/// Chooses which query Filldt builds and which title it sets.
		/// </summary>
		Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level _enu_Level;
		FrmSendSalesToACC.enuTypeForm _enuTypeForm;

		bool binErrTafsillMode;
		/// <summary>
		/// Level mode: the query runs inside Init, before the form is shown.
		/// </summary>
		public frm_Acc_ObjectList_Related_Tafsillcs(long dcCode, Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level enu_Level)
        {
            InitializeComponent();
			_dcCode = dcCode;
			_enu_Level = enu_Level;
			Init();
		}
		
		/// <summary>
		/// Table mode: no query runs, because dt is already set when Init checks it.
		/// </summary>
		public frm_Acc_ObjectList_Related_Tafsillcs(DataTable dtInput)
		{
			InitializeComponent();
			binErrTafsillMode = true;
			dt = dtInput;
			// dt and dtInput are the same object, so the caller's table also loses its first
			// column. The remaining columns still need the names Init formats, such as vcName and
			// vcExplane_1.
			dt.Columns.RemoveAt(0); 
			this.Text = "موارد بدون کد";
			this.btnRetry.Visible = true;
			Init();
		}

		private void BtnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Must run after dt is set, or after the fields Filldt reads are set.
		/// </summary>
		void Init()
		{
			if (dt == null)
			{
				// Filldt's true/false result is not used here; the null check below decides
				// whether to bind.
				Filldt();
			}
			// An empty table that is not null is still bound, so the grid just shows no rows.
			if (dt != null)
			{
				this.Grid.DataSource = dt;
				ClsGridFunction.InitColumn(Grid, "dcDomain", 0, "مرجع", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				ClsGridFunction.InitColumn(Grid, "vcExplane_1", 200, "محل استفاده", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				ClsGridFunction.InitColumn(Grid, "dcidDomainType", 0, "شرح", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				ClsGridFunction.InitColumn(Grid, "dcidObject", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				ClsGridFunction.InitColumn(Grid, "dcid", 0, "", false, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				ClsGridFunction.InitColumn(Grid, "vcName", 200, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter, -1, ColumnType.Number);
				
				// These lookups by column name need vcName and vcExplane_1 to be columns of dt.
				Grid.Gv.Columns["vcName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Grid.Gv.Columns["vcName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				Grid.Gv.Columns["vcExplane_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			}
		}
		/// <summary>
		/// Each branch returns the same six columns in the same order, so UNION ALL can join them
		/// and Init and BtnSave_Click can read any row the same way. dcDomain is the code that
		/// picks the editor form. Returns false when the result is null or has no rows.
		/// </summary>
		public bool Filldt()
		{
			string sql = "";

			if (_enu_Level== Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
			{
				this.Text = "موارد متصل به تفصیل";
				// Matches the code against the tafsil columns of each table. Template rows also
				// match on the three numbered tafsil columns. The provider rows are template rows
				// with dcidDomainType 210, and their dcid is the template's dcidObject, so the
				// provider form gets that id. Example: a bank account whose dcCodeTafsil equals
				// _dcCode gives a row with dcDomain -102, and selecting it opens
				// frm_trs_BankAccount with that account's dcid.
				sql = $@"DECLARE @dcCode BIGINT={_dcCode}
                       SELECT -999 AS dcDomain, 
                             t.dcid, 
                             'لیست اشخاص' AS vcExplane_1, 
                             isnull(t.vcFirstName, '')+' '+isnull(t.vcLastName, '') AS vcName, 
                             NULL AS dcidDomainType, 
                             NULL AS dcidObject 
                       FROM tblClient t 
                       WHERE t.dcCodeTafsill = @dcCode 
                       UNION ALL 
                       SELECT t.[dcidDomainTypeShablon] AS dcDomain, 
                              t.dcid, 
                              'شابلون' AS vcExplane_1, 
                              ts.vcName AS vcName, 
                              t.dcidDomainType, 
                              t.dcidObject 
                       FROM tbl_Acc_Shablon t 
                            LEFT JOIN [dbo].[tbSyConstants] ts ON ts.dcid = t.dcidDomainType 
                       WHERE t.dcCodeTafzill = @dcCode  or t.dcCodeTafzill_1=@dcCode or t.dcCodeTafzill_2=@dcCode or t.dcCodeTafzill_3=@dcCode
                       UNION ALL 
                       SELECT 3, 
                              t.dcidObject, 
                              'تامین کنندگان' AS vcExplane_1, 
                              tp.vcFirstName+' '+tp.vcLastName AS vcName, 
                              t.dcidDomainType, 
                              t.dcidObject 
                       FROM tbl_Acc_Shablon t 
                            LEFT JOIN [dbo].tblProvider tp ON tp.dcid = t.dcidObject 
                       WHERE t.dcCodeTafzill = @dcCode 
                             AND t.dcidDomainType = 210 



					    
union all  select -101 AS dcDomain,t.dcid, 'صندوق',t.vcName,NULL,NULL from tbl_Trs_Funds        t                       where dcCodeTafsil=@dcCode
union all  select -102 AS dcDomain,t.dcid,'بانک',t.vcName,NULL,NULL from tbl_Trs_BankAccounts t                         where dcCodeTafsil=@dcCode
union all  select -103 AS dcDomain,t.dcid,'بابت',t.vcName,NULL,NULL from tbl_Trs_Babat        t                         where (dcCodeTafsill_1 =@dcCode	or dcCodeTafsill_2=@dcCode or dcCodeTafsill_3=@dcCode)
";

			}
			else if (_enu_Level == Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین)
			{

				this.Text = "موارد متصل به معین";
				// Same shape, but matched on dcCodeCertain. There are no fund or bank account
				// parts here, so codes -101 and -102 never come from this branch.
				sql = $@"DECLARE @dcCode BIGINT={_dcCode}
   SELECT -999 AS dcDomain, 
         t.dcid, 
         'لیست اشخاص' AS vcExplane_1, 
         isnull(t.vcFirstName, '')+' '+isnull(t.vcLastName, '') AS vcName, 
         NULL AS dcidDomainType, 
         NULL AS dcidObject 
   FROM tblClient t 
   WHERE t.dcCodeCertain = @dcCode 
   UNION ALL 
   SELECT t.[dcidDomainTypeShablon] AS dcDomain, 
          t.dcid, 
          'شابلون' AS vcExplane_1, 
          ts.vcName AS vcName, 
          t.dcidDomainType, 
          t.dcidObject 
   FROM tbl_Acc_Shablon t 
        LEFT JOIN [dbo].[tbSyConstants] ts ON ts.dcid = t.dcidDomainType 
   WHERE t.dcCodeCertain = @dcCode 
   UNION ALL 
   SELECT 3, 
          t.dcidObject, 
          'تامین کنندگان' AS vcExplane_1, 
          tp.vcFirstName+' '+tp.vcLastName AS vcName, 
          t.dcidDomainType, 
          t.dcidObject 
   FROM tbl_Acc_Shablon t 
        LEFT JOIN [dbo].tblProvider tp ON tp.dcid = t.dcidObject 
   WHERE t.dcCodeCertain = @dcCode 
                              AND t.dcidDomainType = 210 
 
 
 					    
 union all  select -103 AS dcDomain,t.dcid,'بابت',t.vcName,NULL,NULL from tbl_Trs_Babat        t                         where t.dcCodeCertain =@dcCode		 
";
			}


			Create_Properties.select e = new Create_Properties.select();
			// Replaces dt, including any table that was set before.
			dt = e.selected_DataTable(sql, "");
			if (dt == null || dt.Rows.Count == 0)
			{
				return false;
			}

			return true;
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			// Only the first selected row is used.
			if (this.Grid.SelectedRows.Count == 0)
			{
				ZARA.Message.ShowMessage("هیچ موردی انتخاب نشده");
				return;
			}
			int vcDomain=0;
			int vcidDomainType=0;
			int dcid=0;
			int dcidObject=0;
			string vcName="";
			// A cell that fails to parse leaves its value at 0. This happens for NULL (empty text)
			// and for numbers outside int range. Example: if dcDomain fails to parse, vcDomain
			// stays 0 and the default branch runs.
			try {
				vcDomain = int.Parse (Grid.SelectedRows[0].Cells["dcDomain"].Value.ToString());
			} catch {
			}
			try {
				dcid = int.Parse (Grid.SelectedRows[0].Cells["dcid"].Value.ToString ());
			} catch {
			}
			try {
				vcidDomainType = int.Parse(Grid.SelectedRows[0].Cells["dcidDomainType"].Value.ToString());
			}
			catch
			{
			}

			// Not wrapped like the others; a NULL cell gives an empty name here.
			vcName = Grid.SelectedRows[0].Cells["vcName"].Value.ToString();
			

			try {
                dcidObject = int.Parse(Grid.SelectedRows[0].Cells["dcidObject"].Value.ToString());
			}
			catch
			{
			}
			// Each case passes dcid as the record key to its own form, and the form opens modally.
			switch (vcDomain)
			{
				case -999:
					// For people rows the query sets dcidObject to NULL, so the person form
					// opens with the row's dcid.
					new frmClient(dcid, true, true).ShowDialog();
					break;
				// Provider rows carry the template's dcidObject as dcid, so this id belongs to the
				// provider.
				case 3:
					new FrmProvider(dcid).ShowDialog();
					break;
                case -101:
                    new ElvoZa.Frm.frm_Trs_Fund(dcid).ShowDialog();
                    break;
                case -102:
                    new ElvoZa.Frm.frm_trs_BankAccount(dcid) { lbFormText = { Text = "تعریف بانک" } }.ShowDialog();
                    break;
                case -103:
                    new ElvoZa.Frm.frm_Trs_Babat(dcid) { lbFormText = { Text = "تعریف بابت" } }.ShowDialog();
                    break;
				case -104:
					// The row's dcidDomainType is cast to the constants enum and passed with dcid.
					new IxviRa.FrmBenefits(dcid, (IxviRa.cls.ClsConstants.EnuConstants)vcidDomainType).ShowDialog();
                    break;
				case -105:
					new IxviRa.frm.FrmDeducation(dcid).ShowDialog();
                    break;
					
				case -106:
					new IxviRa.frm.frmFunction(dcid).ShowDialog();
                    break;
				case -107:
					new IxviRa.frm.frmTaxList(dcid).ShowDialog();
                    break;
				case -108:
					new IxviRa.frm.FrmSalaryList(dcid).ShowDialog();
                    break;
				case -109:
					new IxviRa.frm.frmInsuranceList(dcid).ShowDialog();
                    break;	
				case -110:
					// The only case besides the default that also passes dcidObject.
					new IxviRa.frm.frmRelation_Personel_List(dcid, dcidObject).ShowDialog();
                    break;
				// Template rows, whose dcDomain is their dcidDomainTypeShablon, land here unless
				// it equals a listed code. Both codes are cast to enum values, and the form gets
				// dcidObject, dcid and the row name.
				default:
                    new frm_Acc_Shablon_Item((Classes.Cls_Acc_SyConstants.enuConstant)vcDomain, (Classes.Cls_Acc_SyConstants.enuConstant)vcidDomainType, dcidObject, dcid, vcName).ShowDialog();
                    break;
			}
		
		 
		}

		/// <summary>
		/// Reuses the view logic; BtnSave_Click does not read its sender or event arguments, so
		/// nulls are enough.
		/// </summary>
		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			BtnSave_Click(null, null);
		}

		private void BtnRetry_Click(object sender, EventArgs e)
		{
			// The Retry button is visible only in table mode, so a caller that opened this form
			// with ShowDialog sees Retry only there.
			this.DialogResult = DialogResult.Retry;
			this.Close();
		}
	}
}
