/*
 * Shows, in a grid, debit and credit totals and their remaining balance for one account code, and
 * lets the user pick a row by double-clicking it. The constructor only stores the code and a mode.
 * Nothing is queried until the form's Shown event calls Load, which builds a SQL batch for that
 * mode, binds the returned table to Grid and sets up its columns. In Certain mode rows are grouped
 * by the three detail codes booked against the code; in any other mode they are grouped by the
 * ledger accounts under which the given detail code was used. The double-click handler copies the
 * picked codes into the public SelectedCode fields, sets DialogResult to OK and closes the form,
 * reading the columns that belong to the same mode.
 */
using BraroRio.SelvivikGrid;
using Create_Properties;
using SelvaTec.Classes;
using System;
using System.Data;
using System.Windows.Forms;
using ZARA;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_ShowCertain : ZARAForm
    {
        /// <summary>
        /// Account code whose balances are listed; Load does nothing while it is 0, so the grid
        /// stays empty.
        /// </summary>
        private long _dcCode = 0;
        public long DcCode
        {
            get { return _dcCode; }
            set { _dcCode = value; }
        }
        /// <summary>
        /// Codes of the row picked by double-click. In Certain mode all three are overwritten from
        /// the row's three detail columns; in any other mode only SelectedCode_1 is set, and the
        /// other two keep their earlier value, 0 unless changed from outside.
        /// </summary>
        public long SelectedCode_1 = 0;
        public long SelectedCode_2 = 0;
        public long SelectedCode_3 = 0;
        /// <summary>
        /// Chooses between the two queries in Load and the two read paths in the double-click
        /// handler: Certain versus every other value.
        /// </summary>
        SelvaTec.Classes.cls_Acc_Coding.EnuDomainTypeHesab enuDomainType;
        /// <summary>
        /// Only stores its arguments; no database work happens here, and the query waits for the
        /// Shown event.
        /// </summary>
        public frm_Acc_ShowCertain(Classes.cls_Acc_Coding.EnuDomainTypeHesab _enuDomainType, long dcCode)
        {
            DcCode = dcCode;
            enuDomainType = _enuDomainType;
            InitializeComponent();
        }

        /// <summary>
        /// Runs the query for the current mode and, when a table comes back, binds it and
        /// configures each column by name; every name used in the Columns lookups below must match
        /// an alias in the matching SQL text, or the lookup returns no column and the property
        /// access throws.
        /// </summary>
        private void Load()
        {
            if (DcCode != 0)
            {
                if (enuDomainType == Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain)
                {
                    // Certain mode: one row per distinct combination of the three detail codes on
                    // non-deleted lines of non-deleted documents whose certain code equals DcCode,
                    // with header domain type 113 left out. Names come through left joins, so a
                    // detail code with no matching coding row still shows, with a null name. At
                    // most one of MondeBed and MondeBes is nonzero: debits 500 and credits 200
                    // give MondeBed 300 and MondeBes 0, and equal sums give 0 in both. A group
                    // whose debits are all null shows a null dcBedehKar but counts as 0 in the
                    // balance.
                    string sql = @"declare @dcCode as bigint= " + DcCode.ToString() + @" 
 
SELECT  
       adb.dcCodeTafzil_1,  
	   tc1.vcExplain as vcTafsil_1, 
       adb.dcCodeTafzil_2,  
	   tc2.vcExplain as vcTafsil_2, 
       adb.dcCodeTafzil_3,  
	   tc3.vcExplain as vcTafsil_3, 
       SUM(adb.dcBedehKar)   AS dcBedehKar,  
       SUM(adb.dcBesTankar)  AS dcBesTankar , 
	   CASE   
            WHEN ISNULL(ISNULL(SUM(adb.dcBedehKar), 0), 0) > ISNULL(SUM(adb.dcBesTankar), 0) THEN   
                 ISNULL(SUM(adb.dcBedehKar), 0) - ISNULL(SUM(adb.dcBesTankar), 0)  
            ELSE 0  
       END                AS MondeBed,  
       CASE   
            WHEN ISNULL(SUM(adb.dcBedehKar), 0) < ISNULL(SUM(adb.dcBesTankar), 0) THEN   
                 ISNULL(SUM(adb.dcBesTankar), 0)   
                 - ISNULL(SUM(dcBedehKar), 0)  
            ELSE 0  
       END                AS MondeBes 
FROM   tbl_Acc_DocumentBody adb  
       inner JOIN tbl_Acc_DocumentHeader adh  
            ON  adb.dcidHeader = adh.dcid  
       left join tbl_Acc_Coding tc1 on tc1.dcCode= adb.dcCodeTafzil_1 and tc1.dcidDomainType=99 
       left join tbl_Acc_Coding tc2 on tc2.dcCode= adb.dcCodeTafzil_2 and tc2.dcidDomainType=99 
       left join tbl_Acc_Coding tc3 on tc3.dcCode= adb.dcCodeTafzil_3 and tc3.dcidDomainType=99 
WHERE  ISNULL(adh.bDel, 0) = 0  
       AND ISNULL(adb.bDel, 0) = 0  
       AND adh.dcidDomainType <> 113  
	   AND adb.dcCodeCertain=@dcCode 
 group by        adb.dcCodeTafzil_1,  
	   tc1.vcExplain, 
       adb.dcCodeTafzil_2,  
	   tc2.vcExplain, 
       adb.dcCodeTafzil_3,  
	   tc3.vcExplain 
";

                    // If no table is returned, the grid keeps whatever it showed before and no
                    // columns are touched.
                    DataTable dt = new select().selected_DataTable(sql, "");
                    if (dt != null)
                    {
                        Grid.DataSource = dt;

                        // For detail 2 and 3 the fifth argument follows bConfig_ShowTafsill_2_3
                        // instead of the fixed true passed for detail 1 and the amounts.
                        ClsGridFunction.InitColumn(Grid, "dcCodeTafzil_1", 0, "تفصیل1", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "vcTafsil_1", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "dcCodeTafzil_2", 60, "تفصیل2", Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "vcTafsil_2", 60, "شرح", Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "dcCodeTafzil_3", 60, "تفصیل3", Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "vcTafsil_3", 60, "شرح", Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3, true, false, DataGridViewContentAlignment.MiddleCenter);

                        ClsGridFunction.InitColumn(Grid, "dcBedehKar", 0, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "dcBesTankar", 0, "بستانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "MondeBed", 0, "مانده بد", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "MondeBes", 0, "مانده بس", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                         
                        // With detail 2 and 3 enabled, the first name column sizes to its content
                        // like the others; with them off, it takes the leftover width of the grid.
                        Grid.Gv.Columns["vcTafsil_1"].AutoSizeMode = Classes.cls_Acc_Configs.bConfig_ShowTafsill_2_3 ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.Fill;
                        Grid.Gv.Columns["vcTafsil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        Grid.Gv.Columns["vcTafsil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["vcTafsil_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        Grid.Gv.Columns["vcTafsil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["vcTafsil_3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        Grid.Gv.Columns["dcCodeTafzil_1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcCodeTafzil_2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcCodeTafzil_3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcBedehKar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcBesTankar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["MondeBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["MondeBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        // Codes and amounts are right-aligned; the detail 2 and 3 code columns
                        // keep the alignment InitColumn gave them.
                        Grid.Gv.Columns["dcCodeTafzil_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        Grid.Gv.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["MondeBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["MondeBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                }
                else
                {
                    // Detail mode: sums every non-deleted body line where the code appears in any of the three
                    // detail slots, grouped per ledger account. The totals are staged in a table
                    // variable declared as BIGINT, so amounts with fractions are truncated there.
                    // Only accounts that have a coding row of domain type 84 come back, through an
                    // inner join, so an account without one silently drops out. Row order is left
                    // to the server because the final select has no ORDER BY.
                    string sql = @"DECLARE @dcCodeTafzill BIGINT = 
" + DcCode.ToString() +
@"DECLARE @tblTemp AS TABLE ( 
            dcCodeCertain BIGINT, 
            dcBedehKar BIGINT, 
            dcBesTankar BIGINT 
        ) 
 
INSERT INTO @tblTemp 
SELECT adb.dcCodeCertain , 
       SUM(ISNULL(adb.dcBedehKar, 0))   AS dcBedehKar, 
       SUM(ISNULL(adb.dcBesTankar, 0))  AS dcBesTankar 
FROM   tbl_Acc_DocumentBody adb 
       inner JOIN tbl_Acc_DocumentHeader adh 
            ON  adb.dcidHeader = adh.dcid 
            AND ISNULL(adh.bDel, 0) <> 1 
            AND adh.dcidDomainType <> 113 
WHERE  ISNULL(adb.bDel, 0) = 0 
       AND (adb.dcCodeTafzil_1 = @dcCodeTafzill 
       OR  adb.dcCodeTafzil_2 = @dcCodeTafzill 
       OR  adb.dcCodeTafzil_3 = @dcCodeTafzill) 
GROUP BY 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain 
ORDER BY 
       adb.dcCodeGroup, 
       adb.dcCodeGeneral, 
       adb.dcCodeCertain 
        
        
SELECT t.dcCodeCertain , 
       ac.vcExplain, 
       t.dcBedehKar, 
       t.dcBesTankar, 
       CASE  
            WHEN dcBedehKar > t.dcBesTankar THEN dcBedehKar - t.dcBesTankar 
            ELSE 0 
       END  AS MondeBed, 
       CASE  
            WHEN dcBedehKar < t.dcBesTankar THEN t.dcBesTankar -  
                 dcBedehKar 
            ELSE 0 
       END  AS MondeBes 
FROM   @tblTemp t 
       inner JOIN tbl_Acc_Coding ac 
            ON  ac.dcCode = t.dcCodeCertain 
            AND ac.dcidDomainType = 84";


                    // Same null handling as Certain mode: a null table leaves the grid as it was.
                    DataTable dt = new select().selected_DataTable(sql, "");
                    if (dt != null)
                    {
                        Grid.DataSource = dt;

                        ClsGridFunction.InitColumn(Grid, "dcCodeCertain", 0, "کد", true, true, false, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "vcExplain", 0, "شرح", true, true, false, DataGridViewContentAlignment.MiddleCenter);

                        ClsGridFunction.InitColumn(Grid, "dcBedehKar", 0, "بدهکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "dcBesTankar", 0, "بستانکار", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "MondeBed", 0, "مانده بد", true, true, true, DataGridViewContentAlignment.MiddleCenter);
                        ClsGridFunction.InitColumn(Grid, "MondeBes", 0, "مانده بس", true, true, true, DataGridViewContentAlignment.MiddleCenter);


                        // Here the single name column always fills the leftover width, while codes
                        // and amounts size to their content.
                        Grid.Gv.Columns["vcExplain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Grid.Gv.Columns["vcExplain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        Grid.Gv.Columns["dcCodeCertain"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcBedehKar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcBesTankar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["MondeBed"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["MondeBes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Grid.Gv.Columns["dcCodeCertain"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["dcBedehKar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["dcBesTankar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["MondeBed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        Grid.Gv.Columns["MondeBes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    }

                }
            }
        }

        /// <summary>
        /// Loading on Shown rather than in the constructor means the form is already on screen
        /// while the query runs.
        /// </summary>
        private void frm_Acc_ShowCertain_Shown(object sender, EventArgs e)
        {
            Load();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Without a selected row nothing happens: the form stays open and DialogResult is not
            // set.
            if (Grid.SelectedRows.Count > 0)
            {
                // In detail mode dcCodeCertain cannot be null, because the inner join on ac.dcCode
                // = t.dcCodeCertain drops null codes, so Parse always receives numeric text here.
                if (enuDomainType != Classes.cls_Acc_Coding.EnuDomainTypeHesab.Certain)
                    SelectedCode_1 = Int64.Parse(Grid.SelectedRows[0].Cells["dcCodeCertain"].Value.ToString());
                else
                {
                    // Detail codes may be null in a grouped row; a DBNull cell gives empty text,
                    // TryParse fails and writes 0 to the field. For example, a row with only the
                    // first detail code yields SelectedCode_2 = 0 and SelectedCode_3 = 0.
                    Int64.TryParse(Grid.SelectedRows[0].Cells["dcCodeTafzil_1"].Value.ToString(), out SelectedCode_1);
                    Int64.TryParse(Grid.SelectedRows[0].Cells["dcCodeTafzil_2"].Value.ToString(), out SelectedCode_2);
                    Int64.TryParse(Grid.SelectedRows[0].Cells["dcCodeTafzil_3"].Value.ToString(), out SelectedCode_3);
                }
                // OK marks a completed pick; the chosen codes remain in the public fields after
                // Close.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
    }
}
