/*
 * Reads the file records linked to one app, object and domain. select builds a T-SQL batch whose
 * three DECLAREd variables take the dcidApp, dcidObject and dcidDomain of the given
 * cls_dtblFileToObject. The batch joins tblFiles to tblFileToObject on the file id, and the text
 * is handed to select.selected_DataTable. The withData flag only decides whether binaryFile is
 * among the returned columns.
 */
using System;using Create_Properties;
using System.Data;using MellaVan.DataClasses;
namespace MellaVan.Interface
{
    class Cls_Clinic
    {
        #region Variables
        cls_dtblFileToObject _objFtoO = new cls_dtblFileToObject();
        private int _dcidDomain = -1;

        private int _dcidObject = -1;
        private int _dcidDomainType = -1;
        private int _dcidDomainApp = -1;


        #endregion

        #region Public Methods

        public DataTable select(cls_dtblFileToObject objFtoO, bool withData)
        {
            // The passed object replaces the field's initial instance and is the source of every
            // id written into the query.
            _objFtoO = objFtoO;
            string query = "";
            if (withData)
            {
                // Each id enters the text through ToString, so the DECLAREs hold its integer value
                // at call time. Every row also carries dcidFTO, the link row's own id, and
                // dDate_1, which is dDate passed through dbo.fn_MiladiToShamsi with 0.
                query = @"DECLARE @dcidApp INT = "
                + _objFtoO.dcidApp.ToString() + @" 
DECLARE @dcidObject INT = "
                + _objFtoO.dcidObject.ToString() + @" 
DECLARE @dcidDomain INT = "
                + _objFtoO.dcidDomain.ToString()
                + @" 
SELECT T1.dcid,
       T1.vcfileName,
       T1.vcfileNamePersian,
       T1.dcfileSize,
       T1.vcfileType,
       T1.dcidApp,
       T1.dcidUser,
       T1.dDate,
       dbo.fn_MiladiToShamsi(T1.dDate, 0) AS dDate_1,
       t2.dcid AS 'dcidFTO',
       T1.binaryFile
FROM tblFiles T1
     INNER JOIN tblFileToObject t2 ON t2.dcidFile = T1.dcid
WHERE t2.dcidApp = @dcidApp
      AND t2.dcidObject = @dcidObject
      AND t2.dcidDomain = @dcidDomain
";
            }
            else
            {
                query = @"DECLARE @dcidApp INT = "
                + _objFtoO.dcidApp.ToString() + @" 
DECLARE @dcidObject INT = "
                + _objFtoO.dcidObject.ToString() + @" 
DECLARE @dcidDomain INT = "
                + _objFtoO.dcidDomain.ToString()
                + @" 
SELECT T1.dcid,
       T1.vcfileName,
       T1.vcfileNamePersian,
       T1.dcfileSize,
       T1.vcfileType,
       T1.dcidApp,
       T1.dcidUser,
       T1.dDate,
       dbo.fn_MiladiToShamsi(T1.dDate, 0) AS dDate_1,
       t2.dcid AS 'dcidFTO'
FROM tblFiles T1
     INNER JOIN tblFileToObject t2 ON t2.dcidFile = T1.dcid
WHERE t2.dcidApp = @dcidApp
      AND t2.dcidObject = @dcidObject
      AND t2.dcidDomain = @dcidDomain
";
            }
            return new select().selected_DataTable(query, "");
        }
        #endregion
    }
}
