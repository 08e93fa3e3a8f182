/*
 * Maps one row of tbl_Acc_DocumentBody to properties and writes it back with hand-built SQL. Fill
 * loads a row by dcid, and Write inserts or updates from the fields. Delete and Delete_AllBody set
 * bDel instead of removing rows. WriteAllDocBody and checkCode pass a whole DataTable to stored
 * procedures as a table-valued parameter of type dbo.type_Acc_DocumentBody, so the table's column
 * order has to match that type. The static show methods look up a related row in another table by
 * id and open the matching form under the caller's MDI parent; when no row is found they do
 * nothing.
 */
using System;
using System.Linq;
using System.Data;

namespace SelvaTec.Classes
{
    class cls_Acc_DocumentBody
    {

        /// <summary>
        /// Defaults to 0, not -1, so Write on a fresh instance runs the UPDATE branch with WHERE
        /// dcid=0 unless the caller first sets dcid to -1.
        /// </summary>
        private int _dcid=0;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private int _dcidHeader = 0;
        public int dcidHeader
        {
            get { return _dcidHeader; }
            set { _dcidHeader = value; }
        }

        private int _dcOrder = 0;
        public int dcOrder
        {
            get { return _dcOrder; }
            set { _dcOrder = value; }
        }




        private long _dcCodeGroup;
        public long dcCodeGroup
        {
            get { return _dcCodeGroup; }
            set { _dcCodeGroup = value; }
        }
        //کد کل
        private long _dcCodeGeneral;
        public long dcCodeGeneral
        {
            get { return _dcCodeGeneral; }
            set { _dcCodeGeneral = value; }
        }
        //کد معین
        private long _dcCodeCertain;
        public long dcCodeCertain
        {
            get { return _dcCodeCertain; }
            set { _dcCodeCertain = value; }
        }
        //کد تفضیلی 1
        private long _dcCodeTafzil_1;
        public long dcCodeTafzil_1
        {
            get { return _dcCodeTafzil_1; }
            set { _dcCodeTafzil_1 = value; }
        }
        //کد تفضیلی 2
        private long _dcCodeTafzil_2;
        public long dcCodeTafzil_2
        {
            get { return _dcCodeTafzil_2; }
            set { _dcCodeTafzil_2 = value; }
        }
        //کد تفضیلی 3
        private long _dcCodeTafzil_3;
        public long dcCodeTafzil_3
        {
            get { return _dcCodeTafzil_3; }
            set { _dcCodeTafzil_3 = value; }
        }
        //آیدی شرح
        private int _dcidDicExplane;
        public int dcidDicExplane
        {
            get { return _dcidDicExplane; }
            set { _dcidDicExplane = value; }
        }
        //بدهکار
        private long _dcBedehKar;
        /// <summary>
        /// Held as a whole number; Fill reads it with long.Parse, so a column value with a decimal
        /// point would make Fill throw.
        /// </summary>
        public long dcBedehKar
        {
            get { return _dcBedehKar; }
            set { _dcBedehKar = value; }
        }
        //بستانکار
        private long _dcBesTankar;
        public long dcBesTankar
        {
            get { return _dcBesTankar; }
            set { _dcBesTankar = value; }
        }

        private int _dcidDicAttach;
        public int dcidDicAttach
        {
            get { return _dcidDicAttach; }
            set { _dcidDicAttach = value; }
        }

        private string _vcExplaneAttach;
        public string vcExplaneAttach
        {
            get { return _vcExplaneAttach; }
            set { _vcExplaneAttach = value; }
        }
        private string _vcCodeAttach;
        public string vcCodeAttach
        {
            get { return _vcCodeAttach; }
            set { _vcCodeAttach = value; }
        }
        /// <summary>
        /// Nullable so that Write can store SQL NULL when no date is set; Fill keeps the current
        /// value when the column comes back empty.
        /// </summary>
        private DateTime? _dDateAttach;
        public DateTime? dDateAttach
        {
            get { return _dDateAttach; }
            set { _dDateAttach = value; }
        }
        private int _dcidAttachment;

        public int dcidAttachment
        {
            get { return _dcidAttachment; }
            set { _dcidAttachment = value; }
        }
        /// <summary>
        /// Soft-delete flag; Delete and Delete_AllBody set it to 1 in the table, and Select_All
        /// does not filter on it.
        /// </summary>
        private bool _bDel = false;
        public bool bDel
        {
            get { return _bDel; }
            set { _bDel = value; }
        }


        private int _dF1 = 0;
        public int dF1
        {
            get { return _dF1; }
            set { _dF1 = value; }
        }
        private int _dF2 = 0;
        public int dF2
        {
            get { return _dF2; }
            set { _dF2 = value; }
        }

        private string _vcT1;
        public string vcT1
        {
            get { return _vcT1; }
            set { _vcT1 = value; }
        }
        private string _vcT2;
        public string vcT2
        {
            get { return _vcT2; }
            set { _vcT2 = value; }
        }
        private DateTime? _dD1;
        public DateTime? dD1
        {
            get { return _dD1; }
            set { _dD1 = value; }
        }

        private DateTime? _dD2;
        public DateTime? dD2
        {
            get { return _dD2; }
            set { _dD2 = value; }
        }

        private bool _bB1 = false;
        public bool bB1
        {
            get { return _bB1; }
            set { _bB1 = value; }
        }
        /// <summary>
        /// Static, so a single table is shared by every instance for the life of the process.
        /// </summary>
        public static DataTable dtCopyRow = new DataTable();

        /// <summary>
        /// Each instance has its own helpers: obji runs the statements of Write and the two delete
        /// methods, and objs runs the queries of Select_All and Fill.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        Create_Properties.select objs = new Create_Properties.select();


        /// <summary>
        /// Doubles each single quote so a text value stays inside its quoted literal, e.g. it's
        /// becomes it''s; null becomes an empty string, so a null text field is stored as '' rather
        /// than NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public bool Write()
        {
            string strSql = string.Empty;
            if (dcid == -1)
            {
                // An id of -1 marks a new line and inserts it; any other id updates the row with
                // that dcid. Values are concatenated into the statement; dates are written in the
                // sortable invariant form, and an unset date as NULL.
                strSql = "Insert Into[tbl_Acc_DocumentBody] ([dcidHeader],[dcOrder],[dcCodeGroup],[dcCodeGeneral],[dcCodeCertain],[dcCodeTafzil_1],[dcCodeTafzil_2],[dcCodeTafzil_3],[dcidDicExplane],[dcBedehKar],[dcBesTankar],[dcidDicAttach],[vcExplaneAttach],[vcCodeAttach],[dDateAttach],[dcidAttachment],[bDel],[dF1],[dF2],[vcT1],[vcT2],[dD1],[dD2],[bB1]) Values('" + _dcidHeader + "','" + _dcOrder + "','" + _dcCodeGroup + "','" + _dcCodeGeneral + "','" + _dcCodeCertain + "','" + _dcCodeTafzil_1 + "','" + _dcCodeTafzil_2 + "','" + _dcCodeTafzil_3 + "','" + _dcidDicExplane + "','" + _dcBedehKar + "','" + _dcBesTankar + "','" + _dcidDicAttach + "','" + EscapeSql(_vcExplaneAttach) + "','" + EscapeSql(_vcCodeAttach) + "'," + (_dDateAttach.HasValue ? "'" + _dDateAttach.Value.ToString("s") + "'" : "NULL") + ",'" + _dcidAttachment + "','" + _bDel + "','" + _dF1 + "','" + _dF2 + "','" + EscapeSql(_vcT1) + "','" + EscapeSql(_vcT2) + "'," + (_dD1.HasValue ? "'" + _dD1.Value.ToString("s") + "'" : "NULL") + "," + (_dD2.HasValue ? "'" + _dD2.Value.ToString("s") + "'" : "NULL") + ",'" + _bB1 + "')";
            }

            else
            {
                // Every column is rewritten from the fields, including bDel and dcidHeader, so an
                // instance not loaded through Fill overwrites the stored row with its defaults.
                // Booleans concatenate as True or False, which SQL Server converts when assigning
                // to a bit column.
                strSql = "UPDATE [tbl_Acc_DocumentBody] SET [dcidHeader]='" + _dcidHeader + "',[dcOrder]='" + _dcOrder + "',[dcCodeGroup]='" + _dcCodeGroup + "',[dcCodeGeneral]='" + _dcCodeGeneral + "',[dcCodeCertain]='" + _dcCodeCertain + "',[dcCodeTafzil_1]='" + _dcCodeTafzil_1 + "',[dcCodeTafzil_2]='" + _dcCodeTafzil_2 + "',[dcCodeTafzil_3]='" + _dcCodeTafzil_3 + "',[dcidDicExplane]='" + _dcidDicExplane + "',[dcBedehKar]='" + _dcBedehKar + "',[dcBesTankar]='" + _dcBesTankar + "',[dcidDicAttach]='" + _dcidDicAttach + "',[vcExplaneAttach]='" + EscapeSql(_vcExplaneAttach) + "',[vcCodeAttach]='" + EscapeSql(_vcCodeAttach) + "',[dDateAttach]=" + (_dDateAttach.HasValue ? "'" + _dDateAttach.Value.ToString("s") + "'" : "NULL") + ",[dcidAttachment]='" + _dcidAttachment + "',[bDel]='" + _bDel + "',[dF1]='" + _dF1 + "',[dF2]='" + _dF2 + "',[vcT1]='" + EscapeSql(_vcT1) + "',[vcT2]='" + EscapeSql(_vcT2) + "',[dD1]=" + (_dD1.HasValue ? "'" + _dD1.Value.ToString("s") + "'" : "NULL") + ",[dD2]=" + (_dD2.HasValue ? "'" + _dD2.Value.ToString("s") + "'" : "NULL") + ",[bB1]='" + _bB1 + "' WHERE dcid=" + _dcid + "";
            }
            // The result of Doing is passed through unchanged as Write's result.
            return (obji.Doing(strSql));
        }


        /// <summary>
        /// Returns every row, soft-deleted ones included, as the first table of the result, or null
        /// when selected gives back no DataSet.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable dataTable = null;

            string strSql = "Select * from [tbl_Acc_DocumentBody]";
            DataSet ds = objs.selected(strSql);
            if (ds != null)
                dataTable = ds.Tables[0];

            return dataTable;
        }



        public void Fill(int dcid)
        {
            // -1 marks an unsaved line, so there is nothing to load and the fields keep their
            // values.
            if (dcid == -1)
                return;

            DataTable dataTable = null;

            string strSql = " Select * from tbl_Acc_DocumentBody where dcid=" + dcid;
            DataSet ds= objs.selected(strSql);
            if (ds != null)
                dataTable = ds.Tables[0];

            // If no row matches, the object is left as it was and the caller gets no signal.
            if (dataTable != null && dataTable.Rows.Count != 0)
            {
                // Each column goes through ToString and then Parse, so a NULL numeric column
                // becomes an empty string and int.Parse or long.Parse throws FormatException.
                this.dcid = int.Parse(dataTable.Rows[0]["dcid"].ToString());
                this.dcidHeader= int.Parse(dataTable.Rows[0]["dcidHeader"].ToString());
                this.dcOrder= int.Parse(dataTable.Rows[0]["dcOrder"].ToString());
                this.dcCodeGroup= long.Parse(dataTable.Rows[0]["dcCodeGroup"].ToString());
                this.dcCodeGeneral= long.Parse(dataTable.Rows[0]["dcCodeGeneral"].ToString());
                this.dcCodeCertain= long.Parse(dataTable.Rows[0]["dcCodeCertain"].ToString());
                this.dcCodeTafzil_1 = long.Parse(dataTable.Rows[0]["dcCodeTafzil_1"].ToString());
                this.dcCodeTafzil_2 = long.Parse(dataTable.Rows[0]["dcCodeTafzil_2"].ToString());
                this.dcCodeTafzil_3 = long.Parse(dataTable.Rows[0]["dcCodeTafzil_3"].ToString());
                this.dcidDicExplane = int.Parse(dataTable.Rows[0]["dcidDicExplane"].ToString());
                this.dcBedehKar = long.Parse(dataTable.Rows[0]["dcBedehKar"].ToString());
                this.dcBesTankar = long.Parse(dataTable.Rows[0]["dcBesTankar"].ToString());
                this.dcidDicAttach = int.Parse(dataTable.Rows[0]["dcidDicAttach"].ToString());
                this.vcExplaneAttach = dataTable.Rows[0]["vcExplaneAttach"].ToString();
                this.vcCodeAttach = dataTable.Rows[0]["vcCodeAttach"].ToString();
                // DBNull turns into an empty string, in which case the current field value is kept
                // instead of being cleared; otherwise the text is parsed by Convert.ToDateTime
                // under the current culture.
                this.dDateAttach = dataTable.Rows[0]["dDateAttach"].ToString() != ""? Convert.ToDateTime(dataTable.Rows[0]["dDateAttach"].ToString()) :this._dDateAttach;
                this.dcidAttachment = int.Parse(dataTable.Rows[0]["dcidAttachment"].ToString());
                // A bit column reads back as a bool whose text is True or False, and
                // Convert.ToBoolean accepts both.
                this.bDel = Convert.ToBoolean(dataTable.Rows[0]["bDel"].ToString());
                this.dF1 = int.Parse(dataTable.Rows[0]["dF1"].ToString());
                this.dF2 = int.Parse(dataTable.Rows[0]["dF2"].ToString());
                this.vcT1 = dataTable.Rows[0]["vcT1"].ToString();
                this.vcT2 = dataTable.Rows[0]["vcT2"].ToString();
                this.dD1 = dataTable.Rows[0]["dD1"].ToString() != "" ? Convert.ToDateTime(dataTable.Rows[0]["dD1"].ToString()) : this._dD1;
                this.dD2 = dataTable.Rows[0]["dD2"].ToString() != "" ? Convert.ToDateTime(dataTable.Rows[0]["dD2"].ToString()) : this._dD2;
                this.bB1 = Convert.ToBoolean(dataTable.Rows[0]["bB1"].ToString());
            }
        }


        public bool Delete(int dcidDel)
        {

            // Only this line is marked; the header totals are left untouched, unlike in
            // Delete_AllBody.
            string strSql = " UPDATE dbo.tbl_Acc_DocumentBody SET bDel = 1 where dcid=" + dcidDel;
            return (obji.Doing(strSql));
        }


        public bool Delete_AllBody(int dcidHeader)
        {

            // Both updates run in one transaction. Every line of the header is marked deleted, and
            // the header's dcBestankar and dcBedehkar are set to 0 together with them.
            string strSql = @"BEGIN TRAN;
DECLARE @dcidHeader INT= " + dcidHeader + @"
UPDATE dbo.tbl_Acc_DocumentBody
  SET
      bDel = 1
WHERE dcidHeader = @dcidHeader;
UPDATE dbo.tbl_Acc_DocumentHeader
  SET
      dcBestankar = 0,
      dcBedehkar = 0
WHERE dcid = @dcidHeader;
COMMIT; ";
            return (obji.Doing(strSql));
        }


        /// <summary>
        /// Sends the whole grid to Proc_Acc_InsertUpdate_Docbody in one call. dcidHeader must be
        /// set on this instance beforehand, because it is read from the field and not from the
        /// table.
        /// </summary>
        public void WriteAllDocBody(DataTable dtValue, bool bIsNew)
        {
            Create_Properties.connectin conn = new Create_Properties.connectin();
            System.Data.SqlClient.SqlCommand dcmd = new System.Data.SqlClient.SqlCommand("Proc_Acc_InsertUpdate_Docbody", conn.returned());
            dcmd.Parameters.Add("@dcidHeader", SqlDbType.Int).Value = this._dcidHeader;
            // The user id comes from a static setting, not from this object.
            dcmd.Parameters.Add("@dcidUser", SqlDbType.Int).Value = SelnoLix.Cls.ClsSyConstants.dcidUser;
            dcmd.Parameters.Add("@bIsNew", SqlDbType.Bit).Value = bIsNew;
            System.Data.SqlClient.SqlParameter p2 = dcmd.Parameters.Add("@Table", SqlDbType.Structured);


            DataView viewDetail = new DataView(dtValue);
            // ToTable keeps only the listed columns, in this order, and with distinct set to false
            // it keeps duplicate rows. A table-valued parameter built from a DataTable maps
            // columns by position, so this list must follow dbo.type_Acc_DocumentBody. If dtValue
            // lacks any listed column, ToTable throws.
            DataTable tblWithoutId = viewDetail.ToTable("Selected", false, "dcOrder", "dcCodeGroup", "dcCodeGeneral", "dcCodeCertain", "dcCodeTafzil_1", "dcCodeTafzil_2", "dcCodeTafzil_3", "ExplaneText", "vcExplaneAttach", "dcBedehKar", "dcBesTankar", "dcidDicAttach", "vcCodeAttach", "dDateAttach", "dcidAttachment","dcidDomainAttach");

            p2.Value = tblWithoutId;
            p2.TypeName = "dbo.type_Acc_DocumentBody";
            dcmd.CommandType = CommandType.StoredProcedure;
            // The connection opens only after the command and its parameters are complete, and it
            // is closed once ExecuteNonQuery returns.
            conn.open();
            dcmd.ExecuteNonQuery();
            conn.close();
        }

        #region Show Other Froms


        /// <summary>
        /// Finds the payment header that owns the given payment body row, then opens the payment
        /// form to edit that header, with OprationType taken from dcidDomainType; the (int) casts
        /// need both columns to be int.
        /// </summary>
        public static void show_Frm_Trs(System.Windows.Forms.Form frm_Main, int dcidBody)
        {


            string strSql =
@"SELECT th.dcid,
       th.dcidDomainType
FROM [dbo].[tbl_Trs_PaymentBody] tb
     INNER JOIN [dbo].[tbl_Trs_PaymentHeaders] th ON tb.dcidPaymentHeader = th.[dcid]
WHERE tb.dcid = " + dcidBody;

            Create_Properties.select objs = new Create_Properties.select();
            DataTable dtData = objs.selected_DataTable(strSql, "");
            if (dtData != null && dtData.Rows.Count > 0)
            {
                int dcidDoc = 0;
                int dcidDomainType = 0;

                dcidDoc = (int)dtData.Rows[0]["dcid"];
                dcidDomainType = (int)dtData.Rows[0]["dcidDomainType"];

                ElvoZa.Frm.Frm_Trs_NewPayment _Frm_NewPayment;
                _Frm_NewPayment = new ElvoZa.Frm.Frm_Trs_NewPayment();
                _Frm_NewPayment.OprationType = (ElvoZa.Cls.clsSyConstants.OprationTypes)dcidDomainType;

                _Frm_NewPayment.EditingID = dcidDoc;
                // Setting MdiParent to the caller's own MdiParent makes the new form another child
                // of the same container.
                _Frm_NewPayment.MdiParent = frm_Main.MdiParent;
                _Frm_NewPayment.Show();
            }
        }

        public static void show_Frm_Trs_HavaleHesab(System.Windows.Forms.Form frm_Main, int dcidBody)
        {


            // The body id is negated before matching; for example, dcidBody -25 looks up
            // tbl_Acc_HavaleHesab row 25, and a positive id can only match a negative dcid.
            string strSql = @"SELECT * FROM dbo.tbl_Acc_HavaleHesab AS ahh WHERE ahh.dcid = -1 * " + dcidBody;

            Create_Properties.select objs = new Create_Properties.select();
            DataTable dtData = objs.selected_DataTable(strSql, "");
            if (dtData != null && dtData.Rows.Count > 0)
            {
                int dcidDoc = 0;

                dcidDoc = (int)dtData.Rows[0]["dcid"];

                
                 SelvaTec.Frm.frm_Acc_HavaleHesab _Frm_HavaleHesab;
                 _Frm_HavaleHesab = new SelvaTec.Frm.frm_Acc_HavaleHesab(dcidDoc);

                

                _Frm_HavaleHesab.MdiParent = frm_Main.MdiParent;
                _Frm_HavaleHesab.Show();
            }
        }


        /// <summary>
        /// Reads dcDomainType of tblIn_OutHeader row dcidHeader and opens the header form with it
        /// cast to enuIN_Out; the last argument is the negation of the static
        /// bAutoSaveToAccInStocks setting.
        /// </summary>
        public static void Show_Frm_InOut(System.Windows.Forms.Form frm_Main, int dcidHeader)
        {


            string strSql = @"select dcDomainType,dcDomainFlag from [dbo].[tblIn_OutHeader] where dcid = " + dcidHeader;

            Create_Properties.select objs = new Create_Properties.select();
            DataTable dtData = objs.selected_DataTable(strSql, "");
            if (dtData != null && dtData.Rows.Count > 0)
            {
                int dcidDomainType = 0;
                int dcDomainFlag = 0;

                dcidDomainType = (int)dtData.Rows[0]["dcDomainType"];
                dcDomainFlag = (int)dtData.Rows[0]["dcDomainFlag"];

                SelnoLix.Frm.FrmIn_Out_Header formm_In_Out =
                      new SelnoLix.Frm.FrmIn_Out_Header(dcidHeader, (SelnoLix.Cls.ClsSyConstants.enuIN_Out)dcidDomainType,
                      SelnoLix.Cls.ClsSyConstants.enuSave.isComplete, !SelnoLix.Cls.ClsSyConstants.bAutoSaveToAccInStocks);
                     
                formm_In_Out.MdiParent = frm_Main.MdiParent;
                formm_In_Out.Show();
            }
        }



        /// <summary>
        /// Opens the sale form for tblSaleHeader row dcidHeader, passing dcidDomain cast to
        /// enuSaleOrBackSale.
        /// </summary>
        public static void Show_Frm_Sale(System.Windows.Forms.Form frm_Main, int dcidHeader)
        {


            string strSql = @"select  dcidDomain from [dbo].[tblSaleHeader] where dcid = " + dcidHeader;

            Create_Properties.select objs = new Create_Properties.select();
            DataTable dtData = objs.selected_DataTable(strSql, "");
            if (dtData != null && dtData.Rows.Count > 0)
            {
                int dcidDomain = 0;
             
                dcidDomain = (int)dtData.Rows[0]["dcidDomain"];

                SelnoLix.Frm.FrmSale.FrmSaveSaleNew frmFruSaleNew = new SelnoLix.Frm.FrmSale.FrmSaveSaleNew(
                    dcidHeader, (SelnoLix.Cls.ClsSyConstants.enuSaleOrBackSale)dcidDomain, false, 0, -1);
               
                frmFruSaleNew.MdiParent = frm_Main.MdiParent;
                frmFruSaleNew.Show();
            }
        }

        #endregion



        /// <summary>
        /// Sends dt to Proc_Acc_CheckInputExcel as the same table type and returns the first result
        /// set, or null when the call fails; dt's columns must therefore follow the type's order.
        /// </summary>
        public static DataTable checkCode(DataTable dt)
        {

           Create_Properties.connectin conn = new Create_Properties.connectin();
           System.Data.SqlClient.SqlCommand dcmd = new System.Data.SqlClient.SqlCommand(@"Proc_Acc_CheckInputExcel", conn.returned());
            System.Data.SqlClient.SqlParameter p2;
            p2 = dcmd.Parameters.Add("@tblInPut", SqlDbType.Structured);
            p2.Value = dt;
            p2.TypeName = "dbo.type_Acc_DocumentBody";
            // The timeout is raised to 600 seconds from the ADO.NET default of 30.
            dcmd.CommandTimeout = 600;
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(dcmd);
            DataSet ds = new DataSet();
            // CommandType can still be set after the adapter is built, because the adapter holds
            // this same command object and only reads it at Fill.
            dcmd.CommandType = CommandType.StoredProcedure;
           

            conn.open();
            try
            {
                // Any error from the procedure is shown to the user and swallowed, so execution
                // still reaches conn.close.
                sda.Fill(ds);
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());
            }
            conn.close();
            try
            {
                // If Fill failed, ds is non-null but has no tables, so Tables[0] throws; the empty
                // catch absorbs that and null is returned.
                if (ds != null)
                    return ds.Tables[0];
            }
            catch
            {
            }
            return null;
        }
    }
}
