using System;
using System.Data;
using TelleRel.Utility;
using MelteZo.DataClasses;

namespace MelteZo.Interface
{
    /// <summary>
    /// tblMenuMaker access through the addtblMenuMaker procedure that ClsScript creates.
    /// </summary>
    public class cls_itblMenuMaker
    {
        dboperation dbobj;

        public string m_Error;

        /// <summary>
        /// Adds the row and returns the new dcid that the procedure selects, or -1 on failure.
        /// </summary>
        public int AddtblMenuMaker_WithScope(cls_dtblMenuMaker pData)
        {
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblMenuMaker";
                dbobj.objcmd.Parameters.AddWithValue("@vcName", pData.vcName);
                dbobj.objcmd.Parameters.AddWithValue("@dcidDomain", pData.dcidDomain);
                dbobj.objcmd.Parameters.AddWithValue("@bActive", pData.bActive);
                dbobj.objcmd.Parameters.AddWithValue("@dcField_1", pData.dcField_1);
                return dbobj.executeQuery_WithScope();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return -1;
            }
        }
    }
}
