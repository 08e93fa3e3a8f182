/*
 * Reads and writes rows of tbl_Acc_Financial_Statements_Body, each linking a header row
 * (dcidHeader) to an account code and an operation type. The public properties hold one row. Fill
 * loads them from a dcid, and Write saves them, so a caller sets them first. Select_All lists the
 * rows of the header held in dcidHeader, with the operation split into two bit flags. Every
 * statement is built as text and run through the obji or objs helper.
 */
using System;
using System.Linq;
using System.Data;

namespace SelvaTec.Classes
{
    class cls_Acc_Financial_Statements_Body
    {
        /// <summary>
        /// Runs the insert, update and delete statements; its result is what Write and Delete
        /// return.
        /// </summary>
        private Create_Properties.IDU obji = new Create_Properties.IDU();
        private Create_Properties.select objs = new Create_Properties.select();

        //Properties
        private int _dcid;
        private int _dcidHeader;
        private int _dcidDomainType;
        private Int64 _dcCode;
        private int _dcOprationType;

        public int dcid { get { return _dcid; } set { _dcid = value; } }
        public int dcidHeader { get { return _dcidHeader; } set { _dcidHeader = value; } }
        public int dcidDomainType { get { return _dcidDomainType; } set { _dcidDomainType = value; } }
        public Int64 dcCode { get { return _dcCode; } set { _dcCode = value; } }
        public int dcOprationType { get { return _dcOprationType; } set { _dcOprationType = value; } }

        //Method Write
        public bool Write() //افزودن موارد جدید
        {
            string strSQL = string.Empty;
            // A dcid of -1 marks a row not yet saved, so it is inserted; any other value updates
            // the row with that dcid.
            if (dcid == -1)
            {
                //ایجاد
                strSQL = "Insert Into" +
                         "[tbl_Acc_Financial_Statements_Body]" +
                         " ([dcidHeader],[dcidDomainType],[dcCode],[dcOprationType])" +
                         " Values(" +
                         "'" + _dcidHeader.ToString() + "'" + "," +
                         "'" + _dcidDomainType.ToString() + "'" + "," +
                         "'" + _dcCode.ToString() + "'" + "," +
                         "'" + _dcOprationType.ToString() + "'" + //آخر بدون ,
                         ")";
            }
            else
            {
                //اصلاح
                strSQL = "UPDATE [tbl_Acc_Financial_Statements_Body] SET " +
                         "[dcidHeader]=" + "'" + _dcidHeader.ToString() + "'" + "," +
                         "[dcidDomainType]=" + "'" + _dcidDomainType.ToString() + "'" +"," +
                         "[dcCode]=" + "'" + _dcCode.ToString() + "'" + "," +
                         "[dcOprationType]=" + "'" + _dcOprationType.ToString() + "'" + //آخر بدون ,
                         " WHERE dcid=" + _dcid.ToString();
            }
            return obji.Doing(strSQL);
        }

        public DataTable Select_All()
        {
            DataTable dt = null;
            // The join matches code and domain type together, and as a LEFT JOIN it keeps rows
            // whose code has no tbl_Acc_Coding match, with a null vcExplain. A null operation
            // counts as 0, so type 0 or null gives OprationPlas 1 and OprationMines 0, type 1
            // gives 0 and 1, and any other value sets both flags.
            string SQL_Query = @"
SELECT tb.dcidDomainType,
       tb.dcCode,
       tac.vcExplain + '_'+ cast( tac.dcCode AS nvarchar(20)) AS vcExplain , 
      cast ( case when isnull( dcOprationType,0)=1 then 0 else 1 end as bit ) as OprationPlas, 
      cast( case when isnull(dcOprationType, 0) = 0 then 0 else 1 end as bit) as OprationMines
FROM [tbl_Acc_Financial_Statements_Body] tb
     LEFT JOIN dbo.tbl_Acc_Coding tac ON tb.dcCode = tac.dcCode
                                         AND tb.dcidDomainType = tac.dcidDomainType where tb.dcidHeader = " + dcidHeader.ToString();

            DataSet ds = objs.selected(SQL_Query);
            // When the query helper returns no DataSet, null is returned.
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 marks an unsaved row, so nothing is loaded; the properties also keep their values
            // when no row matches.
            if (dcid == -1) return;
            DataTable dt = null;
            string SQL_Query = " Select * from [tbl_Acc_Financial_Statements_Body] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(SQL_Query);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                            this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                            dcidHeader = int.Parse(dt.Rows[0]["dcidHeader"].ToString());
                            dcidDomainType = int.Parse(dt.Rows[0]["dcidDomainType"].ToString());
                            dcCode = Int64.Parse(dt.Rows[0]["dcCode"].ToString().ToString());
                            // Only dcOprationType is checked for DBNull, and a null one reads as
                            // 0, the plus case in Select_All.
                            dcOprationType = dt.Rows[0]["dcOprationType"] is DBNull ? 0 : int.Parse(dt.Rows[0]["dcOprationType"].ToString());
            }
        }

        //Method Delete
        public bool Delete(int dcidDel) //حذف اطلاعات
        {
            // Deletes by the id passed in, not by the dcid property.
            string strSQL = "Delete From [tbl_Acc_Financial_Statements_Body] where dcid=" + dcidDel.ToString();
            return obji.Doing(strSQL);
        }

        //Method Print
        public void Print()
        {
        }
    }
}
