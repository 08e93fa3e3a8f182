using System;
using System.Linq;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls.BaseClass
{
    class ClsBase_KalaBarcode
    {
        private IDU obji = new IDU();
        private select objs = new select();

        private int _dcid;
        private int _dcidKala;
        private string _vcBarcode;
        private DateTime? _dDate;
        private int _dcidUser;
        private bool _bDel;

        public int dcid
        {
            get { return this._dcid; }
            set { this._dcid = value; }
        }
        public int dcidKala
        {
            get { return this._dcidKala; }
            set { this._dcidKala = value; }
        }
        public string vcBarcode
        {
            get { return this._vcBarcode.Replace("'", "''"); }
            set { this._vcBarcode = value; }
        }
        public DateTime? dDate
        {
            get { return this._dDate; }
            set { this._dDate = value; }
        }
        public int dcidUser
        {
            get { return this._dcidUser; }
            set { this._dcidUser = value; }
        }
        public bool bDel
        {
            get { return this._bDel; }
            set { this._bDel = value; }
        }

        /// <summary>
        /// این متد مقاوپر را در جدول درج و ویرایش می کند
        /// </summary>
        /// <returns> اگر عملیات با موفقیت اجرا شود مقدار درست و در غیر این صورت مقدار غلط را باز می گرداند</returns>
        public bool Write()
        {

            string Sql = string.Empty;
            #region کوئری ثبت بارکد

            Sql = "DECLARE @vcBarcode NVARCHAR(100) = '" + (this._vcBarcode ?? string.Empty).Replace("'", "''") + "' \n" +
                "DECLARE @dcidKala INT = " + this._dcidKala.ToString() + "; \n" + 
                "DECLARE @dcidUser INT = " + ClsSyConstants.dcidUser.ToString() + " \n" +
                @" 
INSERT INTO tblBase_KalaBarCode
  (
    dcidKala,
    vcBarcode,
    dDate,
    dcidUser,
    bDel
  )
SELECT @dcidKala,
       @vcBarcode,
       GETDATE(),
       @dcidUser,
       0
WHERE  ISNULL(
           (
               SELECT COUNT(*)
               FROM   tblBase_KalaBarCode t
               WHERE   t.vcBarcode = @vcBarcode)
                  ,0)=0
    ";
            #endregion

            
            
            return obji.Doing(Sql);
        }

        public DataTable Select_All(string vcCondition = "")
        {
            DataTable dt = null;
            string sql;
            sql = "Select * from [tblBase_KalaBarCode] " + vcCondition;

            System.Data.DataSet ds = objs.selected(sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// این متد از پایگاه داده بر اساس فیلد کد پنل اطلاعات را فراخوانی می کند
        /// </summary>
        /// <param name="dcid">کد پنل</param>
        public void Fill(int dcid)
        {
            if (dcid == -1)
            {
                return;
            }
            DataTable dt = null;
            string sql;
            sql = " Select * from [tblBase_KalaBarCode] where dcid=" + dcid.ToString();

            DataSet ds = objs.selected(sql);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                dcidKala = int.Parse(dt.Rows[0]["dcidKala"].ToString());
                vcBarcode = dt.Rows[0]["vcBarcode"].ToString();
                dDate = dt.Rows[0]["dDate"].ToString() != "" ? Convert.ToDateTime(dt.Rows[0]["dDate"].ToString()) : _dDate;
                dcidUser = int.Parse(dt.Rows[0]["dcidUser"].ToString());
                bDel= Convert.ToBoolean(dt.Rows[0]["bDel"].ToString());
            }
        }

        /// <summary>
        /// این متد یک ردیف را از جدول حذف می کند
        /// </summary>
        /// <param name="dcidDel">کد پنل ردیف مورد نظر</param>
        /// <returns>اگر عملیات حذف با موفقیت انجام شود مقدار درست و در غیر این مورت مقدار غلط را باز می گرداند</returns>
        public bool Delete(int dcidDel)
        {
            string sql;
            sql = "Delete From [tblBase_KalaBarCode] where dcid=" + dcidDel.ToString();
            return obji.Doing(sql);
        }
    }

}
