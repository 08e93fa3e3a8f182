/*
 * Lists scales, goods, logs and invoices from the database reached through
 * ClsSyConstants.vcRadinConnection, and writes the changes the scales must receive. Each such
 * change adds a row to mkii.Request and captures its id with SCOPE_IDENTITY. It then writes the
 * payload rows carrying that id and links the request to one scale or to all of them in
 * mkii.RequestScale. Values are placed into the SQL text: strings go through EscapeSql, and
 * decimals and dates are formatted with the invariant culture. LoadFactor reads a sold invoice
 * back by the barcode printed on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Create_Properties;
using ZARA;

namespace SelnoLix.Cls.Tarazoo
{
    public class ClsRadin
    {
        /// <summary>
        /// obji runs statements and returns success, and objs runs queries; every call in this
        /// class passes them the Radin connection key.
        /// </summary>
        IDU obji = new IDU();
        select objs = new select();
        #region Method
        /// <summary>
        /// Doubles single quotes so a value stays inside one quoted literal, and turns null into an
        /// empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        public DataTable SelectScales()
        {
            // The left join keeps scales that have no known status, giving them a null Title.
            string vcSql = @"SELECT s.ScaleId, s.IP, s.[Description], s.LastStatusUpdate,ss.Title 
  FROM mkii.Scale AS s 
LEFT JOIN mkii.ScaleStatus AS ss 
         ON ss.Id = s.ScaleStatusID" ;
            return objs.selected_DataTable(vcSql , ClsSyConstants.vcRadinConnection);
        }
        public DataTable Goods()
        {
            string vcSql = @"SELECT p.PluId,p.Name,p.Barcode,p.UnitPrice,p.Memory FROM mkii.Plu AS p ";
            return objs.selected_DataTable(vcSql, ClsSyConstants.vcRadinConnection);
        }
        public bool AddOrUpdateScale(int id, string Description, string IP, bool bUpdateDateTime, string vcMessage,int Count,int PrintType,int PrintColor ,bool beep,int  CurrencyType)
        {
            string _insertORupdate = "";
            if (id == -1)
            {
                // The new ScaleId is one more than the current maximum, or 1 when the table is
                // empty. With ids 1, 2 and 5, the new scale gets 6.
                _insertORupdate = @"INSERT INTO [mkii].[Scale] 
           ( [ScaleId]
           ,[IP] 
           ,[Description]) 
           
     VALUES 
           (ISNULL((SELECT MAX(ScaleId) FROM [mkii].[Scale]),0)+1  
           ,'" + EscapeSql(IP) + @"' 
           ,N'" + EscapeSql(Description) + "') \n";
            }
            else
            {
                _insertORupdate = "UPDATE [mkii].[Scale] SET IP = '" + EscapeSql(IP) +"' , [Description]=N'"+ EscapeSql(Description) +"' WHERE ScaleId=" + id .ToString();

            }

            // Only this insert or update decides the return value. The settings statements below
            // run without their results being checked.
            bool _rslt = obji.Doing(_insertORupdate, ClsSyConstants.vcRadinConnection);
            if (id == -1)
            {
                // The new key is read back as the largest ScaleId. If that read returns no row, id
                // stays -1 and all the settings below are skipped.
                string vcsql1 = @"SELECT MAX(s.ScaleId) AS ScaleId FROM mkii.Scale AS s";
                DataTable dt = objs.selected_DataTable(vcsql1, ClsSyConstants.vcRadinConnection);
                if (dt != null && dt.Rows.Count > 0)
                {
                    id = (int)dt.Rows[0]["ScaleId"];
                }
               
            }
            if (id > 0)
            {
                // The date-time request is queued only when the caller asks for it. The printer
                // and system settings are sent on every save.
                if (bUpdateDateTime)
                {
                    string _updateDatTime = @"DECLARE @ScaleID INT ="+ id.ToString() +"\n INSERT INTO [mkii].Request VALUES(GETDATE(),9) \n DECLARE @RequestId int=  SCOPE_IDENTITY() \n" + @" INSERT INTO mkii.ScaleDateTime 
( 
	-- Id -- this column value is auto-generated 
	RequestId, 
	NewDateTime 
) 
VALUES 
( 
	@RequestId, 
	GETDATE() 
) " + "\n insert into mkii.RequestScale VALUES(@RequestId,@ScaleID,2)";

                    obji.Doing(_updateDatTime, ClsSyConstants.vcRadinConnection);
                }

                // This batch deletes every row of mkii.PrinterSetting, not only this scale's, and
                // then stores one new row under a fresh request. The message is held in an
                // NVARCHAR(39) variable, so any text past 39 characters is cut off.
                string _insertPrinterSetting = "DELETE FROM mkii.PrinterSetting \nDECLARE @ScaleID INT ="+ id.ToString() +" \nDECLARE @PrintColor INT =" + PrintColor.ToString() + " \nDECLARE @PrintCount INT =" + Count.ToString() + " \nDECLARE @PrintType INT =" + PrintType.ToString() + " \nDECLARE @vcText NVARCHAR(39)=N'"+EscapeSql(vcMessage)+"' \n INSERT INTO [mkii].Request VALUES(GETDATE(),4) \n DECLARE @RequestId int=  SCOPE_IDENTITY() \n \n" + @" INSERT INTO mkii.PrinterSetting 
( 
	-- Id -- this column value is auto-generated 
	RequestId, 
	PrintCount, 
	PrintColor, 
	PrintReceiptLogo, 
	HeaderFontSize, 
	TitleFontSize, 
	PrintType, 
	LowerTitle1, 
	LowerTitle2, 
	LowerTitle3, 
	UpperTitle1, 
	UpperTitle2, 
	UpperTitle3, 
	UpperTitle4 
) 
VALUES 
( 
	@RequestId, 
	@PrintCount, 
	@PrintColor, 
	0, 
	1, 
	0, 
	@PrintType, 
	@vcText, 
	null, 
	null, 
	null, 
	null, 
	null, 
	null 
) " + "\n insert into mkii.RequestScale VALUES(@RequestId,@ScaleID,2)";

                obji.Doing(_insertPrinterSetting, ClsSyConstants.vcRadinConnection);


                // Follows the same steps for mkii.SystemSetting: all existing rows are removed and
                // one new row is stored. beep goes in as True or False text converted to BIT.
                string _insertSystemSetting = "DELETE FROM mkii.SystemSetting \n DECLARE @ScaleID INT =" + id.ToString() + " \n INSERT INTO [mkii].Request VALUES(GETDATE(),3) \n DECLARE @RequestId int=  SCOPE_IDENTITY() \n DECLARE @beep BIT ='" + beep.ToString() + "' \n DECLARE @CurrencyType INT=" + CurrencyType.ToString() + " \n \n" + @" INSERT INTO mkii.SystemSetting 
( 
	-- Id -- this column value is auto-generated 
	RequestId, 
	MemoryMap, 
	PackingTareActive, 
	Beep, 
	CurrencyType, 
	GorfehName, 
	WorkstationNo 
) 
VALUES 
( 
	@RequestId, 
	0, 
	0, 
	@beep, 
	@CurrencyType, 
	'1', 
	1 
) " + "\n insert into mkii.RequestScale VALUES(@RequestId,@ScaleID,2)";
                obji.Doing(_insertSystemSetting, ClsSyConstants.vcRadinConnection);
            }
            return _rslt;

        }
        public bool DeleteScale(int id)
        {
            string vcsql = " DELETE FROM[mkii].[Scale] WHERE ScaleId = " + id.ToString();
            return obji.Doing(vcsql, ClsSyConstants.vcRadinConnection);
        }
        public bool SendGoods(DataTable dtInput)
        {
            // Rows of dtInput need the columns dcid, vcName, dcPrice and dcMin. dcMin fills
            // vcCode_2, which becomes both the PluId and the Memory of a new item.
            string vcSql = @" DECLARE @tblTemp AS TABLE( 
            dcid NVARCHAR(500), 
            vcName NVARCHAR(500), 
            dcPrice INT, 
            vcCode_2 INT 
        ) 
 
INSERT INTO @tblTemp 
VALUES 
";
            // Each row becomes one tuple followed by a comma, so dtInput needs at least one row to
            // give a non-empty VALUES list.
            for (int i = 0; i < dtInput.Rows.Count; i++)
            {
                vcSql += @" 
 ( 
    '"+ EscapeSql(dtInput.Rows[i]["dcid"].ToString()) +@"', 
    N'"+ EscapeSql(dtInput.Rows[i]["vcName"].ToString()) + @"', 
    " + Convert.ToDecimal(dtInput.Rows[i]["dcPrice"]).ToString(CultureInfo.InvariantCulture) +@", 
    " + Convert.ToDecimal(dtInput.Rows[i]["dcMin"]).ToString(CultureInfo.InvariantCulture) + @" 
  ),";
            }
            // Drops the comma after the last tuple.
            vcSql = vcSql.Remove(vcSql.Length - 1, 1);
            // Existing items are matched to dcid by Barcode and updated, and only unmatched
            // barcodes are inserted. The request is then linked to every scale. SUBSTRING from
            // position 0 with length 29 keeps the first 28 characters of the name.
            vcSql += @" 
INSERT INTO [mkii].Request 
VALUES 
  ( 
    GETDATE(), 
    1 
  ) 
DECLARE @RequestId INT = SCOPE_IDENTITY() 
 
UPDATE t 
SET    t.RequestId = @RequestId, 
       t.Memory = t2.vcCode_2, 
       t.Name = SubString(t2.vcName, 0, 29), 
       t.UnitPrice = t2.dcPrice, 
       Discount = 0 
FROM   mkii.Plu t 
       INNER JOIN @tblTemp t2 
            ON  t.Barcode = t2.dcid 
 
 
INSERT INTO [mkii].[Plu] 
  ( 
    [RequestId], 
    [PluId], 
    [Name], 
    [Barcode], 
    [DiscountType], 
    [Unit], 
    [Discount], 
    [UnitPrice], 
    [Memory] 
  ) 
SELECT @RequestId, 
       t.vcCode_2, 
        SubString(t.vcName, 0, 29), 
       t.dcid, 
       1, 
       65, 
       0, 
       t.dcPrice, 
       t.vcCode_2 
FROM   @tblTemp t 
       LEFT JOIN mkii.Plu AS p 
            ON  p.Barcode = t.dcid 
WHERE  p.PluId IS NULL 
            
INSERT INTO mkii.RequestScale 
SELECT @RequestId, 
       s.ScaleId, 
       2 
FROM   mkii.Scale s 
";
            return obji.Doing(vcSql, ClsSyConstants.vcRadinConnection);
        }
        
        public bool DeleteAllGood(int ScaleId)
        {
            // Deletes every item in mkii.Plu, not only this scale's. It then stores one fixed item
            // with PluId 1 under a new request and links that request to the given scale only.
            string vcsql = @" delete From mkii.Plu 
 INSERT INTO [mkii].Request VALUES(GETDATE(),2) 
 DECLARE @RequestId int=  SCOPE_IDENTITY() 
INSERT INTO [mkii].[Plu] 
           ([RequestId] 
           ,[PluId] 
           ,[Name] 
           ,[Barcode] 
           ,[DiscountType] 
           ,[Unit] 
           ,[Discount] 
           ,[UnitPrice] 
           ,[Memory]) 
     VALUES 
           (@RequestId 
           ,1 
           ,N'کالای نمونه' 
           ,2003051 
           ,1 
           ,65 
           ,0 
           ,10000 
           ,1 
           ) 
		   insert into mkii.RequestScale 
values(@RequestId," + ScaleId.ToString() +",2)";
            return obji.Doing(vcsql, ClsSyConstants.vcRadinConnection);
        }
        public DataTable Logs(int numberofLogs)
        {
            // Returns the newest numberofLogs requests by RegisterDate. The inner joins leave out
            // any link whose scale, request, type or status row is missing.
            string vcsql = @"SELECT TOP(" + numberofLogs.ToString() + @") rs.RequestId, 
       s.[Description], 
       s.IP, 
       rt.Title, 
       r.RegisterDate, 
       ss.Title AS vcstatus 
FROM   mkii.RequestScale            AS rs 
       INNER JOIN mkii.Scale        AS s 
            ON  s.ScaleId = rs.ScaleId 
       INNER JOIN mkii.Request      AS r 
            ON  r.Id = rs.RequestId 
       INNER JOIN mkii.RequestType  AS rt 
            ON  rt.Id = r.RequestTypeId 
       INNER JOIN mkii.ScaleStatus  AS ss 
            ON  ss.Id = rs.RequestStatusId ORDER BY r.RegisterDate DESC
";
            return objs.selected_DataTable(vcsql, ClsSyConstants.vcRadinConnection);
        }
        public DataTable InVoiceList(DateTime dStartdate, DateTime dEndDate)
        {
            // The dates are sent in the ISO 8601 format with the invariant culture, which SQL
            // Server parses the same under any language setting. BETWEEN includes both ends.
            string vcSql = @"DECLARE @dStartDate DATETIME = '"+ dStartdate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) + @"' 
DECLARE @dEndDate DATETIME = '"+ dEndDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) +@"' 
SELECT ih.Id, 
       ih.IP, 
       ih.UserName, 
       ih.CountOfItems, 
       ih.InvoiceSerialNo, 
       ih.TotalDiscount, 
       ih.TotalPrice, 
       ih.TotalWeight, 
       ih.TotalTax, 
       ih.InvoiceDateTime, 
       ih.New, 
       ih.ReceivedDateTime 
FROM   mkii.InvoiceHeader AS ih 
WHERE  ih.InvoiceDateTime BETWEEN @dStartDate AND @dEndDate";
            return objs.selected_DataTable(vcSql, ClsSyConstants.vcRadinConnection);
        }
        public DataTable InVoiceDetail(int InvoiceHeaderId)
        {
            string vcSql = @"SELECT id.Name,id.PluId,id.UnitPrice,id.Amount,id.Discount,id.TotalPrice 
  FROM mkii.InvoiceDetail AS id  
WHERE id.InvoiceHeaderId=" + InvoiceHeaderId.ToString() + @" 
ORDER BY id.DetailIndex";
            return objs.selected_DataTable(vcSql, ClsSyConstants.vcRadinConnection);


        }
        public bool DeleteAllInVoice(string Ip = "")
        {
            string vcsql = @"DELETE  mkii.InvoiceHeader ";
            // An empty Ip, which is the default, leaves out the WHERE clause and deletes every
            // invoice header. Any other value deletes only the headers with that exact IP.
            if (Ip != "")
            {
                vcsql += "WHERE IP = '" + EscapeSql(Ip) + "'";
            }
            return obji.Doing(vcsql, ClsSyConstants.vcRadinConnection);
        }

        public DataSet LoadSetting()
        {
            // Two SELECTs in one batch give a DataSet with two tables. Table 0 holds the printer
            // setting row with the highest Id, and table 1 the system setting row with the highest
            // Id.
            string vcSql = @"SELECT TOP(1) ps.PrintCount,ps.PrintColor,ps.PrintType,ps.LowerTitle1 
  FROM mkii.PrinterSetting AS ps 
ORDER BY ps.Id  DESC 

 SELECT TOP(1) ss.Beep,ss.CurrencyType FROM mkii.SystemSetting AS ss ORDER BY ss.Id DESC ";

            return objs.selected(vcSql, ClsSyConstants.vcRadinConnection, false);
        }
        #endregion

        #region Sell 
        internal DataTable LoadFactor(String vcBarcodeTarazoo)
        {
            // Characters 1 to 7 of the barcode are matched to InvoiceSerialNo and characters 8 to
            // 11 to InvoiceNo; for 12345670042 these are 1234567 and 0042. Amounts with Unit 81
            // are taken as they are, and all others are divided by 1000.0, so 2500 becomes 2.5.
            string vcsql = @"DECLARE @vcBarcode NVARCHAR(50)='" + EscapeSql(vcBarcodeTarazoo) + @"' 
 SELECT p.Barcode AS dcidKala,case when id.Unit=81 then  id.Amount else id.Amount/1000.0 end  AS dcNum, 
  id.UnitPrice AS dcPrice 
   FROM mkii.InvoiceDetail AS id 
 INNER JOIN mkii.InvoiceHeader AS ih  ON ih.Id = id.InvoiceHeaderId 
 INNER JOIN mkii.Plu AS p ON p.PluId=id.PluId 
 WHERE ih.InvoiceSerialNo=SubString(@vcBarcode
 			, 1, 7)  AND ih.InvoiceNo=SUBSTRING(@vcBarcode, 8, 4)  
 ";


            return objs.selected_DataTable(vcsql, ClsSyConstants.vcRadinConnection);
        }
        #endregion
    }
}
