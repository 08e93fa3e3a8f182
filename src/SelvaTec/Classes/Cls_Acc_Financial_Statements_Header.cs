/*
 * Keeps the header rows of financial statement definitions together with the body rows whose codes
 * form each header's formula. Write and CheckCodes send the header fields and the dtBody grid to
 * stored procedures, the grid going as a table-valued parameter of type
 * dbo.type_Acc_Financial_Statements_Body, so dtBody must be set before either call. Select_All and
 * Fill read headers back with their body codes joined into a formula string, and delete removes a
 * header with its body rows. GetReportData runs the report procedure for a date range and hands
 * the result to the print helper.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace SelvaTec.Classes
{
    class cls_Acc_Financial_Statements_Header
    {
        private Create_Properties.IDU obji = new Create_Properties.IDU();
        private Create_Properties.select objs = new Create_Properties.select();

        //Properties
        private int _dcid;
        private int _dcidDomainType;
        private Int64 _dcCode;
        private string _vcExplane = "";
        private int _dcRowNumberExcell;
        private string _vcColumnNameExcell = "";
        private int _dcidDomainMahiat;
        private string _vcDomainType = "";
        private DataTable _dtBody;
        private string _vcFormula = "";


        public int dcid { get { return _dcid; } set { _dcid = value; } }
        public int dcidDomainType { get { return _dcidDomainType; } set { _dcidDomainType = value; } }
        public Int64 dcCode { get { return _dcCode; } set { _dcCode = value; } }      
        /// <summary>
        /// Each string getter doubles single quotes so the value can sit inside a SQL literal,
        /// while the setter stores it unchanged; setting "a'b" and reading it back gives "a''b".
        /// </summary>
        public string vcExplane { get { return _vcExplane.Replace("'", "''"); } set { _vcExplane = value; } }
        public int dcRowNumberExcell { get { return _dcRowNumberExcell; } set { _dcRowNumberExcell = value; } }
        public string vcColumnNameExcell { get { return _vcColumnNameExcell.Replace("'","''"); } set { _vcColumnNameExcell = value; } }
        public int dcidDomainMahiat { get { return _dcidDomainMahiat; } set { _dcidDomainMahiat = value; } }
        public string vcDomainType { get { return _vcDomainType.Replace("'", "''"); } set { _vcDomainType = value; } }
        /// <summary>
        /// Grid of body rows for Write and CheckCodes; it needs dcidDomainType, dcCode and
        /// OprationMines columns, as the body class's Select_All returns.
        /// </summary>
        public DataTable dtBody { get { return _dtBody;} set { _dtBody = value; }}
        public string vcFormula { get { return _vcFormula.Replace("'", "''"); } set { _vcFormula = value; } }

        //Method Write
        public DataTable Write() //افزودن موارد جدید
        {
            Create_Properties.connectin Con = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Proc_Acc_Financial_Statements_Update", Con.returned());
            cmd.Parameters.Add("@dcid", SqlDbType.Int).Value = _dcid;
            cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = _dcidDomainType;
            cmd.Parameters.Add("@dcCode", SqlDbType.BigInt).Value = _dcCode;
            // The backing fields are sent, not the getters, since a parameter needs no doubled
            // quotes.
            cmd.Parameters.Add("@vcExplane", SqlDbType.NVarChar).Value = _vcExplane;
            cmd.Parameters.Add("@dcRowNumberExcell", SqlDbType.Int).Value = _dcRowNumberExcell;
            cmd.Parameters.Add("@vcColumnNameExcell", SqlDbType.NVarChar).Value = _vcColumnNameExcell;
            cmd.Parameters.Add("@dcidDomainMahiat", SqlDbType.Int).Value = _dcidDomainMahiat;
            var tp = cmd.Parameters.Add("@tblBody", SqlDbType.Structured);
            // Works on a copy so dtBody is left unchanged. The two added columns stay null and
            // exist only so ToTable can project these five columns in this order, because a
            // table-valued parameter built from a DataTable is matched by column position. ToTable
            // throws if dtBody lacks one of the three named columns, and Add throws if it already
            // has dcid or dcidHeader.
            DataTable dt1 = dtBody.Copy();
            dt1.Columns.Add("dcid", typeof(int));
            dt1.Columns.Add("dcidHeader", typeof(int));
            DataView dv = new DataView(dt1);
            DataTable tmp = dv.ToTable("Selected", false, "dcid", "dcidHeader", "dcidDomainType", "dcCode", "OprationMines");
            tp.Value = tmp;
            tp.TypeName = "dbo.type_Acc_Financial_Statements_Body";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Setting this after the adapter is built still applies, because the adapter holds the
            // same command object.
            cmd.CommandType = CommandType.StoredProcedure;
            Con.open();
            // A failure is shown to the user, not thrown; ds then has no tables and the method
            // returns null.
            try
            {
                da.Fill(ds);
            }
            catch (Exception Ex)
            {
                ZARA.Message.ShowMessage(Ex.ToString());
            }
            Con.close();
            // Returns the procedure's first result set.
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        public DataTable Select_All(int dcidDomain)
        {
            DataTable dt = null;
            // Lists the rows of one statement type. FOR XML PATH joins each row's codes into a
            // formula such as "1101 + 1102 - ", and LEFT(LEN-2) then drops the trailing
            // operator of that string. A row with no codes gets a null formula.
            string SQL_Query = @"
;WITH ct1
     AS (
     SELECT tafsh.dcid,
     (
         SELECT CONVERT(NVARCHAR(MAX), tb.dcCode)+case when tb.dcOprationType=0 then  ' + ' when tb.dcOprationType=1 then ' - ' else '' end 
         FROM dbo.tbl_Acc_Financial_Statements_Body tb
         WHERE tafsh.dcid = tb.dcidHeader FOR XML PATH('')
     ) AS C1
     FROM dbo.tbl_Acc_Financial_Statements_Header tafsh)

     SELECT th.dcid,
            th.dcidDomainType,
            CASE
                WHEN th.dcidDomainMahiat = 1
                THEN 'دارایی های جاری'
                WHEN th.dcidDomainMahiat = 2
                THEN 'دارایی های غیر جاری'
                WHEN th.dcidDomainMahiat = 3
                THEN 'بدهی های جاری'
                WHEN th.dcidDomainMahiat = 4
                THEN 'بدهی های غیر جاری'
                WHEN th.dcidDomainMahiat = 5
                THEN 'حقوق صاحبان سهام'
                WHEN th.dcidDomainMahiat = 6
                THEN 'فروش خالص'
                WHEN th.dcidDomainMahiat = 7
                THEN 'موجودی کالا'
                WHEN th.dcidDomainMahiat = 8
                THEN 'سایر درآمدها'
                WHEN th.dcidDomainMahiat = 9
                THEN 'هزینه ها'
                WHEN th.dcidDomainMahiat = 10
                THEN 'فعالیت های عملیاتی'
                WHEN th.dcidDomainMahiat = 11
                THEN 'مالیات'
                WHEN th.dcidDomainMahiat = 12
                THEN 'فعالیت های سرمایه گذاری'
                WHEN th.dcidDomainMahiat = 13
                THEN 'فعالیت های تامین مالی'
            END AS vcNameMahiat,
            case 
                when th.dcidDomainType = 197 then 'تراز'
		       when th.dcidDomainType = 198 then 'سود و زیان' 
		       when th.dcidDomainType = 364 then 'گردش وجوه نقد' 
             end as vcName,
            th.dcCode,
            th.vcExplane,
            case 
                when isnull( th.dcRowNumberExcell,0) = 0 then 'بستانکار'
		       when isnull(th.dcRowNumberExcell,0) = 1 then 'بدهکار' 
             end as vcNamBedOrBes,
            th.dcRowNumberExcell,
            th.vcColumnNameExcell,
            th.dcidDomainMahiat,
              LEFT(TC.C1, LEN(TC.C1) - 2) AS dcCodeBody
     FROM dbo.tbl_Acc_Financial_Statements_Header th
          LEFT JOIN ct1 TC ON TC.dcid = th.dcid 
 where th.dcidDomainType = " + dcidDomain.ToString() + @" 
 order by th.dcidDomainMahiat , th.dcCode";

            // The label CASEs give null for a dcidDomainMahiat outside 1 to 13 or a dcidDomainType
            // other than 197, 198 and 364, and a null dcRowNumberExcell is labelled like 0. With
            // no DataSet, null is returned.
            DataSet ds = objs.selected(SQL_Query);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 marks an unsaved header, so nothing is loaded; the properties also keep their
            // values when no row matches.
            if (dcid == -1) return;
            DataTable dt = null;
            // Here every code is followed by ' + ' whatever its operation. For codes 1101 and 1102
            // the text is "1101 + 1102 + "; LEN ignores the trailing space and gives 13, so LEFT
            // keeps 11 characters, "1101 + 1102". The display name comes from tbSyConstants by
            // dcidDomainType.
            string SQL_Query = @"WITH ct1
     AS (
     SELECT tafsh.dcid,
     (
         SELECT CONVERT(NVARCHAR(MAX), tb.dcCode)+' + '
         FROM dbo.tbl_Acc_Financial_Statements_Body tb
         WHERE tafsh.dcid = tb.dcidHeader FOR XML PATH('')
     ) AS C1
     FROM dbo.tbl_Acc_Financial_Statements_Header tafsh)
     SELECT t.*,
            ts.vcName,
            LEFT(TC.C1, LEN(TC.C1) - 2) AS vcFormula
     FROM tbl_Acc_Financial_Statements_Header t
          LEFT JOIN tbSyConstants ts ON t.dcidDomainType = ts.dcid
          LEFT JOIN ct1 TC ON TC.dcid = t.dcid
WHERE t.dcid = " + dcid.ToString();

            DataSet ds = objs.selected(SQL_Query);
            if (ds != null)
            {
                dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count != 0)
                {
                    this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                    dcidDomainType = int.Parse(dt.Rows[0]["dcidDomainType"].ToString());
                    dcCode = Int64.Parse(dt.Rows[0]["dcCode"].ToString());
                    vcExplane = dt.Rows[0]["vcExplane"].ToString();
                    // Parsed inside empty catches, so a null or non-numeric value leaves the
                    // previous property value in place.
                    try { dcRowNumberExcell = int.Parse(dt.Rows[0]["dcRowNumberExcell"].ToString()); } catch { }
                    vcColumnNameExcell = dt.Rows[0]["vcColumnNameExcell"].ToString();
                    try { dcidDomainMahiat = int.Parse(dt.Rows[0]["dcidDomainMahiat"].ToString()); } catch { }
                    vcDomainType = dt.Rows[0]["vcName"].ToString();
                    // A header with no body rows has a null formula, which ToString turns into an
                    // empty string.
                    vcFormula = dt.Rows[0]["vcFormula"].ToString();
                }
            }
        }

        /// <summary>
        /// Shows a message and prints nothing when the procedure returns no rows; otherwise picks a
        /// print layout and title from the report type and prints the data set.
        /// </summary>
        public void GetReportData(Cls_Acc_SyConstants.enuConstant enuReoprtType, DateTime dDateStart, DateTime dDateEnd, string strSelecteddcidSplit = "")
        {
            Create_Properties.connectin Con = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Proc_Acc_GetFinancial_Report", Con.returned());
            // GetHashCode of an enum hashes its underlying value, which for an int-based enum is
            // the value itself.
            cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = enuReoprtType.GetHashCode();
            cmd.Parameters.Add("@dDateStart", SqlDbType.Date).Value = dDateStart;
            cmd.Parameters.Add("@dDateEnd", SqlDbType.Date).Value = dDateEnd;
            cmd.Parameters.Add("@vcdcidSelectedSplit", SqlDbType.NVarChar).Value = strSelecteddcidSplit;
            cmd.CommandType = CommandType.StoredProcedure;
            Con.open();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Errors are caught without a message, so a failed call reaches the not-found message
            // like an empty result; finally closes the connection in both cases.
            try
            {
                da.Fill(ds);
            }
            catch
            {
            }
            finally { Con.close(); }
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                ZARA.Message.ShowMessage("موردی جهت گزارش یافت نشد");
                return;
            }
            // The balance-sheet layout and an empty title are the defaults, kept by the default
            // case.
            Cls_Acc_SyConstants.enuPrint enuPrintKind = Cls_Acc_SyConstants.enuPrint.گزارش_صورتهای_مالی_تراز;
            string strPrintTitle = "";
            switch (enuReoprtType)
            {
                case Cls_Acc_SyConstants.enuConstant.حسابداری_انواع_گزارش_صورت_هاي_مالي_تراز:
                    enuPrintKind = Cls_Acc_SyConstants.enuPrint.گزارش_صورتهای_مالی_تراز;
                    strPrintTitle = "تا تاریخ: " + Create_Properties.ClsDateTime.ChangDateTimeToPersian(dDateStart);
                    break;
                case Cls_Acc_SyConstants.enuConstant.حسابداری_انواع_گزارش_صورت_هاي_مالي_صورت_سود_و_زيان:
                    strPrintTitle = "از تاریخ: " + Create_Properties.ClsDateTime.ChangDateTimeToPersian(dDateStart) + "تا تاریخ: " + Create_Properties.ClsDateTime.ChangDateTimeToPersian(dDateEnd);
                    if (strSelecteddcidSplit == "") enuPrintKind = Cls_Acc_SyConstants.enuPrint.گزارش_صورتهای_مالی_سود_زیان;
                    else
                    {
                        enuPrintKind = Cls_Acc_SyConstants.enuPrint.گزارش_صورتهای_مالی_سود_زیان_باتفکیک;
                        // A split selection widens the result to 15 columns. With 9 columns
                        // colPadding is 6 and six unnamed columns are added; with 15 or more none
                        // are added.
                        int colPadding = 15 - ds.Tables[0].Columns.Count;
                        int orgCol = ds.Tables[0].Columns.Count;
                        if (ds.Tables[0].Columns.Count < 15) for (int i = 0; i < colPadding; i++) ds.Tables[0].Columns.Add();
                        // The row is added before any column exists; each column added later gives
                        // it a null value, filled below only for original columns.
                        var dt = new DataTable("tblColInfo");
                        dt.Rows.Add(dt.NewRow());
                        for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                        {
                            dt.Columns.Add("Col_" + i, typeof(string));
                            // The original name is read before the same column is renamed, so with
                            // 9 columns Col_0 to Col_8 hold the names, Col_9 to Col_14 stay null,
                            // and the data columns become Column_0 to Column_14.
                            if (i < orgCol) dt.Rows[0][i] = ds.Tables[0].Columns[i].ColumnName;
                            ds.Tables[0].Columns[i].ColumnName = "Column_" + i;
                        }
                        dt.Columns.Add("ColCount", typeof(string));
                        // Records how many columns were real, 9 in that example, as a string.
                        dt.Rows[0]["ColCount"] = orgCol;
                        ds.Tables.Add(dt);
                    }
                    break;
                case Cls_Acc_SyConstants.enuConstant.حسابداری_انواع_گزارش_صورت_هاي_مالي_صورت_گردش_وجوه_نقد:
                    enuPrintKind = Cls_Acc_SyConstants.enuPrint.گزارش_صورتهای_مالی_گردش_وجوه_نقد;
                    break;
                default:
                    break;
            }

            // The print kind goes as its numeric hash code; in the split case the data set also
            // carries tblColInfo as a second table.
            SelnoLix.Cls.ClsPrint.Print_WithNumber(SelnoLix.Cls.ClsPrint.bDesigner, ds, enuPrintKind.GetHashCode(), strPrintTitle, false);
        }

        public void delete()
        {
            // One batch deletes the body rows first and then the header, both by the _dcid
            // property; the success message shows only when Doing returns true.
            string strSQL = "declare @dcid int =" + _dcid.ToString() + "\ndelete from tbl_Acc_Financial_Statements_Body " +
                " where dcidHeader =@dcid" +
             "\ndelete from tbl_Acc_Financial_Statements_Header " +
                " where dcid =@dcid";
            Create_Properties.IDU OBJi = new Create_Properties.IDU();
            if (OBJi.Doing(strSQL))
            {
                ZARA.Message.ShowMessage("اطلاعات با موفقیت حذف گردید");
            }
        }

        /// <summary>
        /// Sends the same five-column table as Write to the check procedure. Each returned row
        /// counts as a reused code: all their vcExplane values are listed in one message and false
        /// is returned, while no rows give true.
        /// </summary>
        public bool CheckCodes()
        {
            Create_Properties.connectin Con = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Proc_Acc_Financial_Statements_Check_Not_Repet", Con.returned());
            cmd.Parameters.Add("@dcid", SqlDbType.Int).Value = _dcid;
            cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = _dcidDomainType;
            var tp = cmd.Parameters.Add("@tblBody", SqlDbType.Structured);
            DataTable dt1 = dtBody.Copy();
            dt1.Columns.Add("dcid", typeof(int));
            dt1.Columns.Add("dcidHeader", typeof(int));
            DataView dv = new DataView(dt1);
            DataTable tmp = dv.ToTable("Selected", false, "dcid", "dcidHeader", "dcidDomainType", "dcCode", "OprationMines");
            tp.Value = tmp;
            tp.TypeName = "dbo.type_Acc_Financial_Statements_Body";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            Con.open();
            // If the call throws, the error is shown and ds has no tables, so the method returns
            // true.
            try
            {
                da.Fill(ds);
            }
            catch (Exception Ex)
            {
                ZARA.Message.ShowMessage(Ex.ToString());
            }
            Con.close();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string msg = "";
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    // A DBNull vcExplane adds an empty line.
                    msg += item["vcExplane"]?.ToString() + "\n";
                }
                ZARA.Message.ShowMessage("کدی وارد شده که قبلا از آن استفاده کرده اید \n" + msg);
                return false;
            }
            return true;
        }
    }
}
