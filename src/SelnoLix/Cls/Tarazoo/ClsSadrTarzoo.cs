/*
 * Reads item classes and writes items, one at a time, in the database named by the key vcKeyDb,
 * and reads a sold invoice's lines back by its barcode. Save_Loaded and CheckExist use
 * tblSale_FactorTarazoo, which links these invoice numbers to sale headers. When the Radin scale
 * is selected, Save_Loaded also sets New to 0 on the matching Radin invoice headers.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls.Tarazoo
{
    class ClsSadrTarzoo
    {
        /// <summary>
        /// Passed as the connection key on every call that targets this database.
        /// </summary>
        public static string vcKeyDb = "SADRTARAZOO";
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #region Groups
        public static DataTable GetGroups()
        {
            select _objsel = new Create_Properties.select();
            string vcsql = "SELECT [ItemClassCode] \n" +
      "      ,[ItemClassName] \n" +
      "      ,[Descriptions] \n" +
  "  FROM [dbo].[SADR_ItemClass]";
            return _objsel.selected_DataTable(vcsql, ClsSadrTarzoo.vcKeyDb);
        }
        #endregion

        #region Goods
        public static bool SendKala(string idGroup, string vcCode_2, int dcPrice, string vcName, int dcidKala)
        {
            IDU _objiud = new IDU();
            int idKala;
            // vcCode_2 must parse as an integer; anything else returns false before any SQL runs.
            if (!int.TryParse(vcCode_2, out idKala))
            {
                return false;
            }
            // An item is keyed by ItemCode and ItemClassCode together. A new item gets idKala as
            // both PluNo and ItemCode and dcidKala as IndexBarcode. An existing item has only its
            // price and name changed, and names longer than the NVARCHAR(100) variable are cut
            // off.
            string vcsql = @"DECLARE @idItemClassCode VARCHAR(50) = '"+ EscapeSql(idGroup) +@"' 
DECLARE @idKala INT = "+ idKala.ToString() +@" 
DECLARE @dcidKala INT = "+ dcidKala.ToString() +@" 
DECLARE @dcPriceKala INT = " + dcPrice .ToString()+ @" 
DECLARE @vcName NVARCHAR(100) = N'"+ EscapeSql(vcName) +@"' 
 IF NOT EXISTS ( 
       SELECT 1 
       FROM   SADR_Item 
       WHERE  ItemCode              = @idKala 
              AND ItemClassCode     = @idItemClassCode 
   ) 
BEGIN 
    INSERT INTO SADR_Item 
      ( 
        ID, 
        ItemClassCode, 
        PluNo, 
        PluUnit, 
        UnitPrice, 
        PrintFormat, 
        PluCost, 
        BarFormat, 
        BarFlags, 
        ItemCode, 
        IndexBarcode, 
        Tare, 
        ShelfDate, 
        ShelfDatePrint, 
        SaleDatePrint, 
        SaleTimePrint, 
        OnlyTare, 
        TaxNo, 
        TaxRate, 
        PluName, 
        Text1, 
        Text2, 
        Text3, 
        Text4, 
        Text5, 
        Text6, 
        Text7, 
        DeleteFlag  
        -- [TimeStamp] -- this column value is auto-generated 
      ) 
    VALUES 
      ( 
        NULL, 
        @idItemClassCode, 
        @idKala, 
        0, 
        @dcPriceKala, 
        0, 
        0, 
        0, 
        0, 
        @idKala, 
        @dcidKala, 
        0, 
        0, 
        0, 
        0, 
        0, 
        0, 
        0, 
        0, 
        @vcName, 
        '', 
        '', 
        '', 
        '', 
        '', 
        '', 
        '', 
        0 
      ) 
END 
ELSE 
BEGIN 
    UPDATE SADR_Item 
    SET    UnitPrice             = @dcPriceKala, 
           PluName               = @vcName 
    WHERE  ItemCode              = @idKala 
           AND ItemClassCode     = @idItemClassCode 
END";

            try
            {
                // An exception from Doing is returned as false, the same as a failed statement.
                return _objiud.Doing(vcsql, ClsSadrTarzoo.vcKeyDb);
            }
            catch
            {
                return false;

            }
        }

        #endregion

        #region Sells
        public static DataTable LoadFactor(string vcBarCode)
        {
            Create_Properties.select _objs = new select();
            // dcNum is the Weight when it is above zero and the QTY otherwise. CROSS APPLY takes
            // one item with the same PluNo, in no set order, and drops detail lines that have no
            // such item.
            string vcSql = @"DECLARE @vcBarCode NVARCHAR(100) = '" + EscapeSql(vcBarCode) + @"' 
SELECT si.IndexBarcode       AS dcidKala, 
       CASE  
            WHEN [Weight] > 0 THEN [Weight] 
            ELSE [QTY] 
       END                   AS dcNum, 
       [Uprice]              AS dcPrice 
FROM  [dbo].[SADR_Detail] t 
       CROSS APPLY (SELECT TOP 1 i.IndexBarcode FROM SADR_Item AS i 
            WHERE  i.PluNo = t.PluNo) AS si 
WHERE  TotalBarcode = @vcBarCode ";
            return _objs.selected_DataTable(vcSql, vcKeyDb);
        }
     
            public static void Save_Loaded(int dcidSaleHeader ,string vcFactorNumBer)
        {
            // vcFactorNumBer is a comma-separated list that the server function splits, and every
            // part except '0' becomes one row. For example, 1234567001,0,7654321002 adds two rows.
            string vcSql = @"DECLARE @dcid INT = "+ dcidSaleHeader.ToString() + @" 
DECLARE @dcNumfactor NVARCHAR(MAX) = '"+ EscapeSql(vcFactorNumBer)+  @"'  
INSERT INTO tblSale_FactorTarazoo 
  ( 
    dcidFactor, 
    FactorNumber, 
    dDate 
  ) 
SELECT @dcid,t.[Value],GETDATE() FROM  
dbo.fn_ConvertVarcharTOTable_IndexChar(@dcNumfactor,',') t WHERE t.[Value]<>'0'";
            IDU _objIU = new IDU();
            // The empty catch swallows every error, and a failed insert also skips the Radin
            // updates, so the caller receives no result either way.
            try
            { 

                _objIU.Doing(vcSql);
                if (ClsSyConstants.SelectedScale == ClsSyConstants.enuScale.Radin)
                {
                    // Each listed invoice's header is found by the first 7 characters of its
                    // number. Empty parts and '0' are skipped, as in the insert.
                    foreach (string vcPart in (vcFactorNumBer ?? "").Split(','))
                    {
                        if (vcPart.Trim() == "0" || vcPart.Trim() == "") continue;
                        vcSql = @"DECLARE @vcBarcode NVARCHAR(MAX)='"+ EscapeSql(vcPart.Trim()) +@"' 
UPDATE ih SET  ih.New=0  FROM mkii.InvoiceHeader AS ih  
WHERE SUBSTRING(@vcBarcode,1,7)=ih.InvoiceSerialNo";
                        _objIU.Doing(vcSql , ClsSyConstants.vcRadinConnection);
                    }
                }
                
            }
            catch
            {

            } 
        }
        public static int  CheckExist(int dcidSaleHeader, string vcFactorNumBer)
        {
            // Finds the factor number already linked to a sale header other than dcidSaleHeader.
            // The number is held in NVARCHAR(50), so it is compared after being cut to 50
            // characters.
            string vcSql = @"DECLARE @dcid INT = "+ dcidSaleHeader.ToString() +@" 
DECLARE @dcNumfactor NVARCHAR(50) = '"+ EscapeSql(vcFactorNumBer) +@"'  
SELECT tsh.dcNumFactor 
FROM   tblSale_FactorTarazoo     AS tsft 
       INNER JOIN tblSaleHeader  AS tsh 
            ON  tsh.dcid = tsft.dcidFactor 
WHERE  tsft.dcidFactor <> @dcid 
       AND tsft.FactorNumber = @dcNumfactor";
            select _objs = new select();
            DataTable dt = _objs.selected_DataTable(vcSql , "");
            // On a match, the first row's dcNumFactor is returned, and the cast needs that column
            // to be an int; with no match, the result is -1.
            if (dt != null && dt .Rows.Count > 0)
            {
                return (int)dt.Rows[0]["dcNumFactor"];
            }
            return -1;
        }
        #endregion
    }
}
