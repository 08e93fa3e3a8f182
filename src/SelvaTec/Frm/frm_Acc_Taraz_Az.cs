/*
 * Shows a table of account rows passed in as a DataTable in a grid, with level and column-mode
 * buttons, four total boxes and a context menu that mirrors the buttons. All report state lives in
 * objClsTaraz: the constructor stores the table, the report type and the starting level, and the
 * Shown event makes the first call to Load. Load binds the grid, applies the row filter, sets up
 * columns for the current type and level, recomputes the totals, shades rows and highlights the
 * active level. Level buttons, double-click and next/previous handlers first write codes and the
 * level into objClsTaraz, then call Load, then use selectRow to reselect a row. The notebook
 * handler narrows a copy of the filter to the selected row's codes and opens frm_Acc_NoteBook_All.
 */
using BraroRio.SelvivikGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using static SelvaTec.Classes.cls_Acc_Taraz_Az;
using static SelvaTec.Frm.frm_Acc_Fillters;

namespace SelvaTec.Frm
{
	public partial class frm_Acc_Taraz_Az : ZARAForm
	{
		/// <summary>
		/// Filter object supplied by the caller. GetRowFillter reads it for the row filter,
		/// btnNoteBook_Click copies it, and btnPrint_Click passes its strPublicFilterPersian to
		/// print.
		/// </summary>
		private Classes.Cls_Acc_Fillter _objFilter;

		/// <summary>
		/// Passed as the visibility-position argument of InitColumn for dLastDate, dcLastbed and
		/// dcLastbes. This applies at the تفصیل level of ترازـکل_معین and in عملکردـحسابـتفصیل, so
		/// the caller must set it before the form is shown.
		/// </summary>
		public bool bShowLastGardesh;

		private int selectedDomainForLevel;
		/// <summary>
		/// Shared state for every handler: source table and snapshot, report type, level, the
		/// selected account codes, the bNextLevel flags, the sort flag and the computed totals.
		/// </summary>
		public SelvaTec.Classes.cls_Acc_Taraz_Az objClsTaraz = new Classes.cls_Acc_Taraz_Az();

		 DataTable dttemp;
		private DataGridViewColumn SortedColumn;
		/// <summary>
		/// The caller passes the report type, the data, the filter and an optional starting level
		/// (default کل); some types below override the type and the level.
		/// </summary>
		public frm_Acc_Taraz_Az(Enu_Acc_FillterType Type, DataTable dt, Classes.Cls_Acc_Fillter objFilter, SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level defultType = SelvaTec.Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل)
		{
			this.InitializeComponent();

			this._objFilter = objFilter;
			// Grid.Gv is the inner grid of the custom grid control; its events are wired here
			// because the designer only wires the outer CellDoubleClick.
			Grid.Gv.ColumnAdded += Gv_ColumnAdded;

			objClsTaraz.dtMain = dt;
			objClsTaraz.TypeMain = Type;
			// The title is the enum name with both '_' and the 'ـ' joiner replaced by spaces, so
			// ترازـکل_معین becomes "تراز کل معین".
			Text = Type.ToString().Replace('_', ' ').Replace('ـ', ' ');
			objClsTaraz.Level = defultType;
			Grid.Gv.ColumnHeaderMouseClick += Gv_ColumnHeaderMouseClick;

			// Only the panel visibility and the effective type and level are set here; nothing is
			// loaded until the Shown event.
			switch (Type)
			{
				// Every account-flow type is turned into عملکردـحسابـتفصیل at level سرجمع. After
				// this, Load, ChangeLevel and the navigation handlers follow the عملکردـحسابـتفصیل
				// branch for these reports.
				case Enu_Acc_FillterType.گردش_حساب_فروشگاه_ها:
				case Enu_Acc_FillterType.گردش_حساب_انبار_ها:
				case Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
				case Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
				case Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
				case Enu_Acc_FillterType.گردش_حساب_اشخاص:
				case Enu_Acc_FillterType.گردش_حساب_فروشندگان:
				case Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
				case Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
				case Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
				case Enu_Acc_FillterType.گردش_حساب_کالا_ها:
				case Enu_Acc_FillterType.گردش_حساب_با_فیلتر_نوع_شخص:
				case Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
				case Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
					objClsTaraz.Level = Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع;
					objClsTaraz.TypeMain = Enu_Acc_FillterType.عملکردـحسابـتفصیل;

					// Chained assignment: all three Amalkard panels take the same value.
					pblCertainAmalkard.Visible =
					pnlGeneralAmalkard.Visible =
					pnlSumAmalkard.Visible = true;

					// The balance-level panels, both navigation buttons and the 8-column panel are
					// hidden, so only the Amalkard levels, the 2/4-column modes, print and
					// notebook remain.
					pnlCertainTaraz.Visible =
					pnlGroupTaraz.Visible =
					pnlGeneralTaraz.Visible =
					pnlTafsill.Visible =
					btnNextLevel.Visible =
					btnPreviousLevel.Visible =
					pnl8ColumnMode.Visible = false;
					break;

					// ترازـکل_معین keeps the designer's group, general, certain and تفصیل panels
					// and hides only the three Amalkard panels.
					case Enu_Acc_FillterType.ترازـکل_معین:

					pblCertainAmalkard.Visible =
					pnlGeneralAmalkard.Visible =
					pnlSumAmalkard.Visible = false;
					break;

					// ترازـتفصیل hides every level panel and both navigation buttons; the user can
					// only switch column mode, print or open the notebook.
					case Enu_Acc_FillterType.ترازـتفصیل:
					pblCertainAmalkard.Visible =
					pnlGeneralAmalkard.Visible =
					pnlSumAmalkard.Visible =
					pnlGeneralTaraz.Visible =
					pnlCertainTaraz.Visible =
					pnlGroupTaraz.Visible =
					pnlTafsill.Visible =
					btnNextLevel.Visible = btnPreviousLevel.Visible = false;
					break;

					// عملکردـحسابـتفصیل keeps the Amalkard levels and the previous/next buttons,
					// and hides the balance-level panels.
					case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
					pblCertainAmalkard.Visible =
					pnlGeneralAmalkard.Visible =
					pnlSumAmalkard.Visible = true;

					pnlCertainTaraz.Visible =
					pnlGroupTaraz.Visible =
					pnlGeneralTaraz.Visible =
					pnlTafsill.Visible = false;

					btnNextLevel.Visible =
					btnPreviousLevel.Visible = true;
					pnlGeneralTaraz.Text = "سطح تفصیل";
					break;
			}
		}
		/// <summary>
		/// Records the clicked column and reloads with binSortMode set. Load clears the flag at its
		/// end, so it is true for this one reload only.
		/// </summary>
		void Gv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			SortedColumn = Grid.Gv.Columns[e.ColumnIndex];
			objClsTaraz.binSortMode = true;
			Load("");
		}
		/// <summary>
		/// Makes every current column NotSortable; Load calls this only for ترازـتفصیل, after its
		/// columns have been set up.
		/// </summary>
		void DisableSorting()
		{
			foreach (var col in Grid.Gv.Columns)
			{
				((DataGridViewColumn)col).SortMode = DataGridViewColumnSortMode.NotSortable;

			}
		}
		/// <summary>
		/// Rebuilds the whole view from objClsTaraz. Every level or code change must be followed by
		/// a call here, because the grid, the totals and the highlights are only refreshed in this
		/// method.
		/// </summary>
		public void Load(string RowFilter = "", bool bVisibleSubItem = false)
		{

			// The snapshot of dtMain is taken on the first call only; later calls keep that first
			// copy, because the guard fires only while it is null.
			if (objClsTaraz.dtMainTemp == null)
			{
				objClsTaraz.dtMainTemp = objClsTaraz.dtMain.Copy();
			}


			// Binding comes before any column setup, so that InitColumn and the Columns["..."]
			// lookups below find the table's columns. A name missing from the table makes those
			// indexers throw.
			Grid.DataSource = objClsTaraz.dtMain;
			try
			{
				// A failure while building or applying the row filter is ignored, and the load
				// goes on with the grid as bound.
				objClsTaraz.dtMain.DefaultView.RowFilter = objClsTaraz.GetRowFillter(_objFilter);
			}
			catch (Exception)
			{
			}
			// Account-flow types start in 2-column mode; every other type gets ChangeMode's
			// default, the 4-column mode.
			switch (objClsTaraz.TypeMain)
			{
				case Enu_Acc_FillterType.گردش_حساب_اشخاص:
				case Enu_Acc_FillterType.گردش_حساب_تامین_کنندگان:
				case Enu_Acc_FillterType.گردش_حساب_انبار_ها:
				case Enu_Acc_FillterType.گردش_حساب_بانک_ها_خزانه:
				case Enu_Acc_FillterType.گردش_حساب_بانک_های_فروش:
				case Enu_Acc_FillterType.گردش_حساب_سازمان_ها:
				case Enu_Acc_FillterType.گردش_حساب_شناسنامه_ها:
				case Enu_Acc_FillterType.گردش_حساب_صندوق_ها_خزانه:
				case Enu_Acc_FillterType.گردش_حساب_صندوق_های_فروش:
				case Enu_Acc_FillterType.گردش_حساب_فروشندگان:
				case Enu_Acc_FillterType.گردش_حساب_فروشگاه_ها:
				case Enu_Acc_FillterType.گردش_حساب_مراکز_هزینه:
				case Enu_Acc_FillterType.گردش_حساب_کالا_ها:
					ChangeMode(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.دوـستونی);
					break;
				default:
					ChangeMode();
					break;
			}

			// These columns and auto-size settings are shared by every report type; dcBedehKar and
			// dcBesTankar must exist in the table for the lookups below to succeed.
			ClsGridFunction.InitColumn(Grid, "MondeBed", 120, "مانده بدهکار", true, true, true);
			ClsGridFunction.InitColumn(Grid, "MondeBes", 120, "مانده بستانکار", true, true, true);
			ClsGridFunction.InitColumn(Grid, "dcDomainType", 90);
			Grid.Gv.Columns["MondeBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Grid.Gv.Columns["MondeBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Grid.Gv.Columns["dcBedehKar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Grid.Gv.Columns["dcBesTankar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

			// Column layout by report type; the hidden code columns set up here are the ones the
			// double-click, navigation and notebook handlers read back.
			switch (objClsTaraz.TypeMain)
			{
				// For ترازـکل_معین the four code columns are initialised with an empty header;
				// only vcExplane and dcCode get captions and explicit flags.
				case Enu_Acc_FillterType.ترازـکل_معین:

					ClsGridFunction.InitColumn(Grid, "dcCodeGroupTafzill", 120, "", false, false);
					ClsGridFunction.InitColumn(Grid, "dcCodeGroup", 120, "");
					ClsGridFunction.InitColumn(Grid, "dcCodeGeneral", 120, "");
					ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 120, "");

					ClsGridFunction.InitColumn(Grid, "vcExplane", 90, "شرح", true, true);
					ClsGridFunction.InitColumn(Grid, "dcCode", 90, "کل و معین", true, true);
					ClsGridFunction.InitColumn(Grid, "bIsFake", 90);
					Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Grid.Gv.Columns["dcCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Gv.Columns["dcCodeTafzill"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					
						// At گروه, کل and معین the تفصیل and last-turnover columns get only a
						// width and a header. At تفصیل they get explicit flags, and the three
						// last-turnover columns follow bShowLastGardesh.
						switch (this.objClsTaraz.Level)
						{
							case Enu_Taraz_Level.گروه:
							case Enu_Taraz_Level.کل:
							case Enu_Taraz_Level.معین:
							ClsGridFunction.InitColumn(Grid, "dcCodeTafzill", 90, "تفصیل");
							ClsGridFunction.InitColumn(Grid, "dLastDate", 100, "آخرین گردش");
							ClsGridFunction.InitColumn(Grid, "dcLastbed", 90, "بدهکار");
							ClsGridFunction.InitColumn(Grid, "dcLastbes", 90, "بستانکار");

							break;
						case Enu_Taraz_Level.تفصیل:
							ClsGridFunction.InitColumn(Grid, "dcCodeTafzill", 90, "تفصیل", true, true);
							ClsGridFunction.InitColumn(Grid, "dLastDate", 100, "آخرین گردش", bShowLastGardesh, true);
							ClsGridFunction.InitColumn(Grid, "dcLastbed", 90, "بدهکار", bShowLastGardesh, true,true);
							ClsGridFunction.InitColumn(Grid, "dcLastbes", 90, "بستانکار", bShowLastGardesh, true,true);
							break;
						}
					
					Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					Grid.Gv.Columns["dcCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					break;

				case Enu_Acc_FillterType.ترازـتفصیل:

					ClsGridFunction.InitColumn(Grid, "vcExplane", 200, "شرح حساب", true, true);
					ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 120, " کل و معین ", true, true);

					// Maps dcTafzillFirstNumber 1, 2 or 3 to an ordinal word for the headers. Any
					// other value leaves the word empty, so a first number of 2 gives "تفصیل دوم"
					// and a value of 0 gives just "تفصیل ".
					string SenterNum = "";
					switch (this.objClsTaraz.dcTafzillFirstNumber)
					{
						case 1:
							SenterNum = "اول";
							break;
						case 2:
							SenterNum = "دوم";
							break;
						case 3:
							SenterNum = "سوم";
							break;
						default:
							break;
					}



					string ThirdNum = "";
					switch (this.objClsTaraz.dcTafzillSecundNumber)
					{
						case 1:
							ThirdNum = "اول";
							break;
						case 2:
							ThirdNum = "دوم";
							break;
						case 3:
							ThirdNum = "سوم";
							break;
						default:
							break;
					}

					// A second number of 4 yields no ordinal word, and the second تفصیل column is
					// initialised with the visibility-position flag false; values 1 to 3 give it
					// true.
					if (this.objClsTaraz.dcTafzillSecundNumber == 4)
					{
						ClsGridFunction.InitColumn(Grid, "dcCodeTafzill_2", 120, "تفصیل " + ThirdNum, false, true);
					}
					else
					{
						ClsGridFunction.InitColumn(Grid, "dcCodeTafzill_2", 120, "تفصیل " + ThirdNum, true, true);

					}


					ClsGridFunction.InitColumn(Grid, "dcCodeTafzill_1", 120, "تفصیل " + SenterNum, true, true);


					// These four columns get the false flag and are not shown as data;
					// btnNoteBook_Click reads dcCodeCertain_1 and dcCodeGeneral_1 from the
					// selected row.
					ClsGridFunction.InitColumn(Grid, "dcCodeGeneral_1", 120, "تفصیل " + SenterNum, false, true);
					ClsGridFunction.InitColumn(Grid, "dcCodeCertain_1", 120, "تفصیل " + SenterNum, false, true);
					ClsGridFunction.InitColumn(Grid, "dcCodeGroupTafsill_1", 120, "تفصیل " + SenterNum, false, true);
					ClsGridFunction.InitColumn(Grid, "dcCodeTafsil", 120, "تفصیل " + SenterNum, false, true);

					Grid.Gv.Columns["vcExplane"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Grid.Gv.Columns["dcCodeCertain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Gv.Columns["dcCodeTafzill_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Gv.Columns["dcCodeTafzill_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Gv.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					Grid.Gv.Columns["vcExplane"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					Grid.Gv.Columns["dcCodeTafzill_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					Grid.Gv.Columns["dcCodeTafzill_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

// Sorting is switched off only for this report type, after all of its columns exist.
DisableSorting();
					break;

				case Enu_Acc_FillterType.عملکردـحسابـتفصیل:

					// These columns are initialised with the false flag. The handlers read
					// dcCodeGeneral, dcCodeCertain1, dcCodeGroupTafzill and dcCodeTafzill1 from
					// them to pass codes on to objClsTaraz.
					ClsGridFunction.InitColumn(Grid, "dcCodeGeneral", 120,"",false);
					ClsGridFunction.InitColumn(Grid, "dcCodeCertain1", 120, "", false);
					ClsGridFunction.InitColumn(Grid, "dcCodeGroupTafzill", 120, "", false);
					ClsGridFunction.InitColumn(Grid, "dcCodeTafzill1", 120, "", false);
					ClsGridFunction.InitColumn(Grid, "bIsFake", 90, "", false);

					ClsGridFunction.InitColumn(Grid, "dcCodeTafzill", 90, "تفصیل", true, true);
					ClsGridFunction.InitColumn(Grid, "dcDomainType", 90, "", false);
					ClsGridFunction.InitColumn(Grid, "vcExplain", 90, "شرح", true, true);
					Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;




					ClsGridFunction.InitColumn(Grid, "vcClientName", 90, "نام", true, true);
					ClsGridFunction.InitColumn(Grid, "vcCompanyName", 90, "مجموعه", true, true);
					ClsGridFunction.InitColumn(Grid, "vcMobile", 90, "همراه", true, true);
					ClsGridFunction.InitColumn(Grid, "vcPhone", 90, "تلفن", true, true);
					ClsGridFunction.InitColumn(Grid, "vcAdress", 90, "آدرس", true, true);



					Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Grid.Gv.Columns["dcCodeCertain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Grid.Gv.Columns["dcCodeTafzill"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


					Grid.Gv.Columns["dcCodeTafzill"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					Grid.Gv.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

					ClsGridFunction.InitColumn(Grid, "dLastDate", 100, "آخرین گردش", bShowLastGardesh, true);
					ClsGridFunction.InitColumn(Grid, "dcLastbed", 90, "بدهکار", bShowLastGardesh, true,true);
					ClsGridFunction.InitColumn(Grid, "dcLastbes", 90, "بستانکار", bShowLastGardesh, true,true);

					// The header and the flag of dcCodeCertain depend on the level; at سرجمع the
					// column gets the false flag. Any other level leaves it as it was last set.
					switch (objClsTaraz.Level)
					{
						case Enu_Taraz_Level.کل:
							ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 90, "کل", true, true);
							break;
						case Enu_Taraz_Level.معین:
							ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 90, "کل معین", true, true);
							break;
						case Enu_Taraz_Level.سرجمع:
							ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 90, "کل معین", false, true);
							break;
					}
					break;
			}

			// Totals are recomputed on every load and copied as text into the four read-only money
			// boxes.
			objClsTaraz.ClacCumBedBes();

			txtBedehkar.Value = objClsTaraz.dcSumBed.ToString();
			txtBestankar.Value = objClsTaraz.dcSumBes.ToString();
			txtMondeBed.Value = objClsTaraz.dcSumMondeBed.ToString();
			txtMondeBes.Value = objClsTaraz.dcSumMondeBes.ToString();

			// Shading reads dcDomainType from every bound row, so it must run after binding.
			// ChangeLevel then paints the level labels for the current type and level.
			ChangeGridRowColor();

			ChangeLevel();

			// Clears the flag that Gv_ColumnHeaderMouseClick set; ordinary reloads always run with
			// it false.
			objClsTaraz.binSortMode = false;
		}

		/// <summary>
		/// Jumps to the گروه level, clearing only bNextLevel_1. After the reload, selectRow returns
		/// a row index; a negative result means no row is selected or scrolled to.
		/// </summary>
		private void btnGroup_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه);
			Load("", false);
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		 /// <summary>
		 /// Jumps to کل; it clears bNextLevel_1 and bNextLevel_2, one flag more than the گروه jump.
		 /// </summary>
		 void btnGeneral_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.bNextLevel_2 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل);
			Load();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		 /// <summary>
		 /// Jumps to معین, clearing the first three bNextLevel flags; each deeper jump clears one
		 /// more flag.
		 /// </summary>
		 void btnCetain_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.bNextLevel_2 = false;
			objClsTaraz.bNextLevel_3 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین);
			Load();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		 /// <summary>
		 /// Jumps to سرجمع for the Amalkard reports, clearing only bNextLevel_1.
		 /// </summary>
		 void btnSum_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع);
			Load();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		 /// <summary>
		 /// The Amalkard کل jump runs the same steps as btnGeneral_Click but is wired to its own
		 /// button and menu item.
		 /// </summary>
		 void btnGeneral_Amalkard_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.bNextLevel_2 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل);
			Load();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		 /// <summary>
		 /// The Amalkard معین jump runs the same steps as btnCetain_Click.
		 /// </summary>
		 void btnCertainAmaliat_Click(object sender, EventArgs e)
		{
			objClsTaraz.bNextLevel_1 = false;
			objClsTaraz.bNextLevel_2 = false;
			objClsTaraz.bNextLevel_3 = false;
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین);
			Load();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}
		/// <summary>
		/// Resets all seven level labels to LightGray, then turns the label of the current level
		/// green. A type or level not matched below, such as ترازـتفصیل, leaves every label grey.
		/// </summary>
		void ChangeLevel()
		{
			btnGroup.BackColor = Color.LightGray;
			btnGeneral.BackColor = Color.LightGray;
			btnCetain.BackColor = Color.LightGray;
			lbTafsill.BackColor = Color.LightGray;
			lbBtnCertainAmalkard.BackColor = Color.LightGray;
			lbBtnGeneralAmalKard.BackColor = Color.LightGray;
			lbBtnSum.BackColor = Color.LightGray;
			switch (objClsTaraz.TypeMain)
			{
				case Enu_Acc_FillterType.ترازـکل_معین:
					switch (objClsTaraz.Level)
					{
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
							btnGroup.BackColor = Color.Green;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							btnGeneral.BackColor = Color.Green;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
							btnCetain.BackColor = Color.Green;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل:
							lbTafsill.BackColor = Color.Green;
							break;
					}
					break;
				case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
					switch (objClsTaraz.Level)
					{
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							lbBtnGeneralAmalKard.BackColor = Color.Green;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
							lbBtnCertainAmalkard.BackColor = Color.Green;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع:
							lbBtnSum.BackColor = Color.Green;
							break;
					}
					break;

			}

		}
		/// <summary>
		/// Double-click drill-down. The dcDomainType cell must hold an integer text; this parse
		/// sits outside any try block.
		/// </summary>
		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			int vlDomainType = int.Parse(Grid.CurrentRow.Cells["dcDomainType"].Value.ToString());
			// Each code is copied in its own try block. A missing or non-numeric cell keeps that
			// code's previous value in objClsTaraz and does not stop the other codes from being
			// copied.
			try
			{
				objClsTaraz.dcCodeGroup = long.Parse(Grid.CurrentRow.Cells["dcCodeGroup"].Value.ToString());
			}
			catch
			{
			}
			try
			{
				objClsTaraz.dcCodeGeneral = long.Parse(Grid.CurrentRow.Cells["dcCodeGeneral"].Value.ToString());
			}
			catch
			{
			}
			try
			{
				// The certain code comes from dcCodeCertain for ترازـکل_معین and from the hidden
				// dcCodeCertain1 column for عملکردـحسابـتفصیل.
				if (objClsTaraz.TypeMain == Enu_Acc_FillterType.ترازـکل_معین)
				{
					objClsTaraz.dcCodeCertain = long.Parse(Grid.CurrentRow.Cells["dcCodeCertain"].Value.ToString());

				}
				else if (objClsTaraz.TypeMain == Enu_Acc_FillterType.عملکردـحسابـتفصیل)
				{
					objClsTaraz.dcCodeCertain = long.Parse(Grid.CurrentRow.Cells["dcCodeCertain1"].Value.ToString());

				}
			}
			catch
			{
			}
			try
			{
				if (objClsTaraz.TypeMain == Enu_Acc_FillterType.ترازـکل_معین)
				{
					objClsTaraz.dcCodetafsill = long.Parse(Grid.CurrentRow.Cells["dcCodeTafsill"].Value.ToString());
				}
				else if (objClsTaraz.TypeMain == Enu_Acc_FillterType.عملکردـحسابـتفصیل)
				{
					objClsTaraz.dcCodetafsill = long.Parse(Grid.CurrentRow.Cells["dcCodeTafzill1"].Value.ToString());
				}
			}
			catch
			{
			}
			try
			{
				objClsTaraz.dcCodeGroupTafsill = long.Parse(Grid.CurrentRow.Cells["dcCodeGroupTafzill"].Value.ToString());
			}
			catch
			{
			}
			// The view drills one level down only when the row's domain type matches the level.
			// For ترازـکل_معین that is 2 at گروه and 3 at کل; for Amalkard it is 3 at کل and 2 at
			// سرجمع. A row of domain type 1 at کل only reloads the same level.
			switch (objClsTaraz.TypeMain)
			{
				case Enu_Acc_FillterType.ترازـکل_معین:
					switch (objClsTaraz.Level)
					{
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
							if (vlDomainType == 2)
							{
								objClsTaraz.NextLevel();
							}
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							if (vlDomainType == 3)
							{
								objClsTaraz.NextLevel();
							}
							break;
						default:
							break;
					}
					break;
				case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
					switch (objClsTaraz.Level)
					{
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							if (vlDomainType == 3)
							{
								objClsTaraz.NextLevel();
							}
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.سرجمع:
							if (vlDomainType == 2)
							{
								objClsTaraz.NextLevel();
							}
							break;
					}
					break;
			}
			Load();
			ChangeLevel();

		}
		/// <summary>
		/// Needs a selected row. At the تفصیل level there is no deeper level, so the notebook opens
		/// instead.
		/// </summary>
		private void btnNextLevel_Click(object sender, EventArgs e)
		{
			if (Grid.Gv.SelectedRows.Count == 0)
			{
				return;
			}
			else if (this.objClsTaraz.Level == Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل)
			{
				btnNoteBook_Click(null, null);
				return;
			}

			// NextLevel reports whether the level changed; on false nothing is copied or reloaded.
			// The row's codes are stored after the level change and before Load, so the reload
			// sees them.
			if (this.objClsTaraz.NextLevel())
			{
				if (objClsTaraz.TypeMain == Enu_Acc_FillterType.ترازـکل_معین)
				{
					try
					{
						objClsTaraz.dcCodeGroup = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGroup"].Value.ToString());
					}
					catch
					{
					}
					try
					{
						objClsTaraz.dcCodeGeneral = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGeneral"].Value.ToString());
					}
					catch
					{
					}
					try
					{
						objClsTaraz.dcCodeCertain = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString());
					}
					catch
					{
					}
					try
					{
						objClsTaraz.dcCodetafsill = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeTafzill"].Value.ToString());
					}
					catch
					{
					}
				}
				else if (objClsTaraz.TypeMain == Enu_Acc_FillterType.عملکردـحسابـتفصیل)
				{
					try
					{
						objClsTaraz.dcCodetafsill = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeTafzill1"].Value.ToString());
					}
					catch
					{
					}
					try
					{
						objClsTaraz.dcCodeGeneral = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGeneral"].Value.ToString());
					}
					catch
					{
					}
					try
					{
						objClsTaraz.dcCodeCertain = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString());
					}
					catch
					{
					}
				}
				Load();
				ChangeLevel();
				int rowSelected = 0;
				rowSelected = objClsTaraz.selectRow();

				if (rowSelected >= 0)
				{
					Grid.Rows[rowSelected].Selected = true;
					Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
				}
			}


		}
		/// <summary>
		/// Unlike the next-level handler, the selected row's codes are stored before previousLevel
		/// runs, so previousLevel can use them to decide where to return.
		/// </summary>
		private void btnPreviousLevel_Click(object sender, EventArgs e)
		{
			if (Grid.Gv.SelectedRows.Count == 0)
			{
				return;
			}
			if (objClsTaraz.TypeMain == Enu_Acc_FillterType.ترازـکل_معین)
			{
				try
				{
					objClsTaraz.dcCodeGroup = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGroup"].Value.ToString());
				}
				catch
				{
				}
				try
				{
					objClsTaraz.dcCodeGeneral = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGeneral"].Value.ToString());
				}
				catch
				{
				}
				try
				{
					objClsTaraz.dcCodeCertain = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString());
				}
				catch
				{
				}
				try
				{
					objClsTaraz.dcCodetafsill = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeTafzill"].Value.ToString());
				}
				catch
				{
				}
			}
			else if (objClsTaraz.TypeMain == Enu_Acc_FillterType.عملکردـحسابـتفصیل)
			{
				try
				{
					objClsTaraz.dcCodetafsill = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeTafzill1"].Value.ToString());
				}
				catch
				{
				}
				try
				{
					objClsTaraz.dcCodeGeneral = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeGeneral"].Value.ToString());
				}
				catch
				{
				}
				try
				{
					objClsTaraz.dcCodeCertain = long.Parse(Grid.Gv.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString());
				}
				catch
				{
				}
			}
			// The level steps up, the view reloads, and selectRow gives the index of the row to
			// highlight; any negative index skips the selection.
			objClsTaraz.previousLevel();
			Load();
			ChangeLevel();
			int rowSelected = 0;
			rowSelected = objClsTaraz.selectRow();

			if (rowSelected >= 0)
			{
				Grid.Rows[rowSelected].Selected = true;
				Grid.Gv.FirstDisplayedScrollingRowIndex = rowSelected;
			}
		}


		/// <summary>
		/// Button and menu handlers for the column modes; each only changes column visibility and
		/// never reloads data.
		/// </summary>
		private void btn_2ColumnMode_Click(object sender, EventArgs e)
		{
			ChangeMode(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.دوـستونی);

		}
		private void btn_4ColumnMode_Click(object sender, EventArgs e)
		{
			ChangeMode(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.چهارـستونی);
		}

		private void btn_8ColumnMode_Click(object sender, EventArgs e)
		{
			ChangeMode(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.هشتـستونی);
		}

		/// <summary>
		/// Defaults to the 4-column mode. With no grid columns yet, only the three mode labels turn
		/// grey, and any exception here is ignored.
		/// </summary>
		private void ChangeMode(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode mode = Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.چهارـستونی)
		{
			try
			{
				this.lb2Col.BackColor = Color.LightGray;
				this.lb4Col.BackColor = Color.LightGray;
				this.lc8Col.BackColor = Color.LightGray;
				if (Grid.Gv.Columns.Count > 0)
				{
					switch (mode)
					{
						// The 2-column mode passes the false flag for both turnover columns and
						// hides the first two total boxes and their labels; the two
						// remaining-balance boxes stay visible.
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.دوـستونی:
							this.lb2Col.BackColor = Color.Green;
							ClsGridFunction.InitColumn(Grid, "dcBedehKar", 120, "گردش بدهکار", false, true, true);
							ClsGridFunction.InitColumn(Grid, "dcBesTankar", 120, "گردش بستانکار", false, true, true);
							this.lbBedehKAr.Visible = this.lbBestanKar.Visible = txtBedehkar.Visible = txtBestankar.Visible = false;
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.چهارـستونی:
							this.lb4Col.BackColor = Color.Green;
							ClsGridFunction.InitColumn(Grid, "dcBedehKar", 120, "گردش بدهکار", true, true, true);
							ClsGridFunction.InitColumn(Grid, "dcBesTankar", 120, "گردش بستانکار", true, true, true);
							this.lbBedehKAr.Visible = this.lbBestanKar.Visible = txtBedehkar.Visible = txtBestankar.Visible = true;
							break;
						// The 8-column mode sets the turnover columns like the 4-column mode but
						// leaves the visibility of the total boxes unchanged from the previous
						// mode.
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Mode.هشتـستونی:
							this.lc8Col.BackColor = Color.Green;
							ClsGridFunction.InitColumn(Grid, "dcBedehKar", 120, "گردش بدهکار", true, true, true);
							ClsGridFunction.InitColumn(Grid, "dcBesTankar", 120, "گردش بستانکار", true, true, true);
							break;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the notebook for the selected row with a narrowed copy of the form's filter; with
		/// no selected row nothing happens.
		/// </summary>
		private void btnNoteBook_Click(object sender, EventArgs e)
		{
			if (Grid.SelectedRows != null && Grid.SelectedRows.Count > 0)
			{
				// The copy is changed below, so the form's own filter stays intact for later
				// reloads and prints.
				Classes.Cls_Acc_Fillter objFilter = _objFilter.Copy();
				objFilter.FillterType = _objFilter.FillterType;
				objFilter.dcCodeCertain = _objFilter.dcCodeCertain;
				objFilter.bShowBastanHesabha = _objFilter.bShowBastanHesabha;
				objFilter.bShowEkhtetamie = _objFilter.bShowEkhtetamie;
				// For ترازـکل_معین, a row of domain type 1 does not open the notebook.
				int vlDomainType = int.Parse(Grid.SelectedRows[0].Cells["dcDomainType"].Value.ToString());

				switch (objClsTaraz.TypeMain)
				{
					case Enu_Acc_FillterType.ترازـکل_معین:
						if (vlDomainType == 1)
						{
							return;
						}
						try
						{
							object valCodeCertain = Grid.SelectedRows[0].Cells["dcCodeCertain"].Value;
							object valCodeGeneral = Grid.SelectedRows[0].Cells["dcCodeGeneral"].Value;
							object valCodeTafzill = Grid.SelectedRows[0].Cells["dcCodeTafzill"].Value;
							// The cast needs a boxed long. Any other cell type throws, and the
							// remaining assignments in this block are skipped, leaving those
							// filter members as copied.
							objFilter.dcCodeCertain = valCodeCertain != DBNull.Value ? (long)valCodeCertain : 0;
							// A certain code takes precedence; the general code is set only when
							// the certain code is 0. For example, certain DBNull and general 12
							// give dcCodeCertain 0 and dcCodeGeneral 12.
							if (objFilter.dcCodeCertain == 0)
							{
								objFilter.dcCodeGeneral = valCodeGeneral != DBNull.Value ? (long)valCodeGeneral : 0;
							}
							objFilter.dcCodeTafsill_1 = valCodeTafzill != DBNull.Value ? (long)valCodeTafzill : 0;
						}
						catch
						{
						}
						break;
					case Enu_Acc_FillterType.ترازـتفصیل:
					{
						long valCodeTafzill_1 = 0;
						long valCodeTafzill_2 = 0;
						try
						{
							object valCodeCertain = Grid.SelectedRows[0].Cells["dcCodeCertain_1"].Value;
							object valCodeGeneral = Grid.SelectedRows[0].Cells["dcCodeGeneral_1"].Value;
							object objCodeTafzill_1 = Grid.SelectedRows[0].Cells["dcCodeTafzill_1"].Value;
							object objCodeTafzill_2 = Grid.SelectedRows[0].Cells["dcCodeTafzill_2"].Value;



							objFilter.dcCodeCertain = valCodeCertain != DBNull.Value ? (long)valCodeCertain : 0;
							if (objFilter.dcCodeCertain == 0)
							{
								objFilter.dcCodeGeneral = valCodeGeneral != DBNull.Value ? (long)valCodeGeneral : 0;
							}

							valCodeTafzill_1 = objCodeTafzill_1 != DBNull.Value ? (long)objCodeTafzill_1 : 0;
							valCodeTafzill_2 = objCodeTafzill_2 != DBNull.Value ? (long)objCodeTafzill_2 : 0;



						}
						catch
						{
						}
						// The first تفصیل value goes into the slot named by dcTafzillFirstNumber.
						// The second goes in only for domain type 4, into the slot named by
						// dcTafzillSecundNumber. With first 2, second 3, domain 4 and values 101
						// and 205, dcCodeTafsill_2 becomes 101 and dcCodeTafsill_3 becomes 205.
						switch (objClsTaraz.dcTafzillFirstNumber)
						{
							case 1:
								objFilter.dcCodeTafsill_1 = valCodeTafzill_1;
								break;
							case 2:
								objFilter.dcCodeTafsill_2 = valCodeTafzill_1;

								break;
							case 3:
								objFilter.dcCodeTafsill_3 = valCodeTafzill_1;
								break;
						}
						if (vlDomainType == 4)
						{

							switch (objClsTaraz.dcTafzillSecundNumber)
							{
								case 1:
									objFilter.dcCodeTafsill_1 = valCodeTafzill_2;
									break;
								case 2:
									objFilter.dcCodeTafsill_2 = valCodeTafzill_2;

									break;
								case 3:
									objFilter.dcCodeTafsill_3 = valCodeTafzill_2;
									break;
							}
						}

						break;
					}
					case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
						try
						{
							// Here dcDomainType is unboxed as int. Type 3 treats the dcCodeCertain
							// cell as a general code, type 4 as a certain code, and any other type
							// leaves both as 0 through the DBNull defaults.
							int vlType = (int)Grid.SelectedRows[0].Cells["dcDomainType"].Value;
							object valCodeCertain = DBNull.Value;
							object valCodeGeneral = DBNull.Value;
							object valCodeTafzill = DBNull.Value;
							if (vlType == 3)
							{
								valCodeGeneral = Grid.SelectedRows[0].Cells["dcCodeCertain"].Value;
							}
							else if (vlType == 4)
							{
								valCodeCertain = Grid.SelectedRows[0].Cells["dcCodeCertain"].Value;
							}
							valCodeTafzill = Grid.SelectedRows[0].Cells["dcCodeTafzill1"].Value;
							objFilter.dcCodeCertain = valCodeCertain != DBNull.Value ? (long)valCodeCertain : 0;
							if (objFilter.dcCodeCertain == 0)
							{
								objFilter.dcCodeGeneral = valCodeGeneral != DBNull.Value ? (long)valCodeGeneral : 0;
							}


							// In this branch the تفصیل code goes to dcCodeTafsill rather than to a
							// numbered slot.
							objFilter.dcCodeTafsill = valCodeTafzill != DBNull.Value ? (long)valCodeTafzill : 0;

						}
						catch
						{
						}
						break;
				}




				try
				{
					// The notebook opens as a non-modal child of the same MDI parent; exceptions
					// from creating or showing it are ignored.
					new frm_Acc_NoteBook_All(objFilter) { MdiParent = MdiParent }.Show();
				}
				catch
				{

				}
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Printing is delegated to objClsTaraz and receives the filter's Persian description
			// string.
			objClsTaraz.print(_objFilter.strPublicFilterPersian);
		}

		private void Gv_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
		{
		}
		/// <summary>
		/// The first data load happens here rather than in the constructor, so the grid is filled
		/// once the form is visible, after the caller has set bShowLastGardesh.
		/// </summary>
		private void frm_Acc_Taraz_Az_Shown(object sender, EventArgs e)
		{
			this.Top = 0;
			Load();
		}
		/// <summary>
		/// Shades rows by dcDomainType; lower domain numbers get darker grey (200, 220, then 240
		/// per channel), and other rows keep their default colour. Every row must hold an integer
		/// dcDomainType, or int.Parse throws.
		/// </summary>
		void ChangeGridRowColor()
		{
			switch (objClsTaraz.TypeMain)
			{
				case Enu_Acc_FillterType.ترازـکل_معین:
					switch (objClsTaraz.Level)
					{
						// The گروه and گروه_تفصیل levels get no shading.
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه:
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.گروه_تفصیل:
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							for (int i = 0; i < Grid.Rows.Count; i++)
							{
								if (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()) == 1)
								{
									this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
								}
							}
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
							for (int i = 0; i < Grid.Rows.Count; i++)
							{
								switch (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()))
								{
									case 1:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 220);
										break;
									case 2:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
										break;
								}
							}
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل:
							for (int i = 0; i < Grid.Rows.Count; i++)
							{
								switch (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()))
								{
									case 1:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(200, 200, 200);
										break;
									case 2:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 220);
										break;
									case 3:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
										break;
								}
							}
							break;
					}
					break;
				case Enu_Acc_FillterType.ترازـتفصیل:

					for (int i = 0; i < Grid.Rows.Count; i++)
					{

						switch (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()))
						{
							case 1:
								this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 220);
								break;
							case 2:
								this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
								break;
						}
					}
					break;
				// For Amalkard, shading starts at domain type 2, one step later than for
				// ترازـکل_معین at the same level.
				case Enu_Acc_FillterType.عملکردـحسابـتفصیل:
					switch (objClsTaraz.Level)
					{
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.کل:
							for (int i = 0; i < Grid.Rows.Count; i++)
							{
								if (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()) == 2)
								{
									this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
								}
							}
							break;
						case Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.معین:
							for (int i = 0; i < Grid.Rows.Count; i++)
							{
								switch (int.Parse(Grid.Rows[i].Cells["dcDomainType"].Value.ToString()))
								{
									case 2:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 220);
										break;
									case 3:
										this.Grid.Gv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
										break;
								}
							}
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Switches to تفصیل and reloads; unlike the other level jumps it clears no bNextLevel flag
		/// and reselects no row.
		/// </summary>
		private void btnTafsill_Click_1(object sender, EventArgs e)
		{
			objClsTaraz.ChangeLevel(Classes.cls_Acc_Taraz_Az.Enu_Taraz_Level.تفصیل);
			Load();
		}

		/// <summary>
		/// Keeps the context-menu item in step with its panel. The F12 shortcut is assigned only
		/// when the panel becomes visible, so a hidden panel's item keeps its last shortcut but
		/// stays disabled.
		/// </summary>
		private void pnlGroupTaraz_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlGroupTarazToolStripMenuItem.Enabled =
			this.pnlGroupTarazToolStripMenuItem.Visible = this.pnlGroupTaraz.Visible;
			if (this.pnlGroupTaraz.Visible)
			{
				this.pnlGroupTarazToolStripMenuItem.ShortcutKeys = Keys.F12;
			}

		}

		/// <summary>
		/// Same sync for the سرجمع item, which also takes F12 when its panel is visible.
		/// </summary>
		private void pnlSumAmalkard_VisibleChanged(object sender, EventArgs e)
		{
			this.PnlSumAmalkardToolStripMenuItem.Enabled =
			this.PnlSumAmalkardToolStripMenuItem.Visible = this.pnlSumAmalkard.Visible;
			if (this.pnlSumAmalkard.Visible)
			{
				this.PnlSumAmalkardToolStripMenuItem.ShortcutKeys = Keys.F12;
			}
		}

		/// <summary>
		/// Same sync, using the sender as the panel; F11 is assigned while the panel is visible.
		/// </summary>
		private void pnlGeneralTaraz_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlGeneralTarazToolStripMenuItem.Enabled =
 this.pnlGeneralTarazToolStripMenuItem.Visible = ((Control)sender).Visible;
			if (((Control)sender).Visible)
			{
				this.pnlGeneralTarazToolStripMenuItem.ShortcutKeys = Keys.F11;
			}
		}

		private void pnlCertainTaraz_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlCertainTarazToolStripMenuItem1.Enabled =
this.pnlCertainTarazToolStripMenuItem1.Visible = ((Control)sender).Visible;
			if (((Control)sender).Visible)
			{
				this.pnlCertainTarazToolStripMenuItem1.ShortcutKeys = Keys.F10;
			}
		}

		/// <summary>
		/// Same sync for the Amalkard کل item with F11.
		/// </summary>
		private void pnlGeneralAmalkard_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlGeneralAmalkardToolStripMenuItem.Enabled =
this.pnlGeneralAmalkardToolStripMenuItem.Visible = ((Control)sender).Visible;
			if (((Control)sender).Visible)
			{
				this.pnlGeneralAmalkardToolStripMenuItem.ShortcutKeys = Keys.F11;
			}

		}

		private void pblCertainAmalkard_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlCertainTarazToolStripMenuItem1.Enabled =
this.pnlCertainTarazToolStripMenuItem1.Visible = ((Control)sender).Visible;
			if (((Control)sender).Visible)
			{
				this.pnlCertainTarazToolStripMenuItem1.ShortcutKeys = Keys.F10;
			}
		}



		/// <summary>
		/// Same sync for the تفصیل item, which takes F9 while its panel is visible.
		/// </summary>
		private void pnlTafsill_VisibleChanged(object sender, EventArgs e)
		{
			this.pnlTafsillToolStripMenuItem1.Enabled =
this.pnlTafsillToolStripMenuItem1.Visible = ((Control)sender).Visible;
			if (((Control)sender).Visible)
			{
				this.pnlTafsillToolStripMenuItem1.ShortcutKeys = Keys.F9;
			}

		}
	}
}
