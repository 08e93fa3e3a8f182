using System;
using System.Data;
using MellaVan.DataClasses;
using MellaVan.Utility;

namespace MellaVan.Interface
{
    /// <summary>
    /// Data access for tblFiles in the Attachment database, over MellaVan.Utility.dboperation: add,
    /// update and delete call the table's stored procedures (addtblFiles, updatetblFiles,
    /// deletetblFiles); a failure returns false, -1 or null and leaves its text in m_Error.
    /// </summary>
    public class cls_itblFiles
    {
        dboperation dbobj;
        cls_dtblFiles mData;

        public string m_Error;

        public cls_itblFiles()
        {
            mData = new cls_dtblFiles();
        }

        /// <summary>
        /// Inserts the file and returns the new dcid that addtblFiles selects, or -1 on failure.
        /// </summary>
        public int AddtblFiles_WithScop(cls_dtblFiles pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "addtblFiles";
                AddFields(false);
                return dbobj.executeQuery_WithScope();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return -1;
            }
        }

        /// <summary>
        /// Rewrites the row mData.dcid; a null binaryFile is sent as NULL, which updatetblFiles
        /// reads as "keep the stored bytes".
        /// </summary>
        public bool UpdatetblFiles(cls_dtblFiles pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "updatetblFiles";
                AddFields(true);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public bool DeletetblFiles(cls_dtblFiles pData)
        {
            try
            {
                mData = pData;
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.StoredProcedure;
                dbobj.objcmd.CommandText = "deletetblFiles";
                dbobj.objcmd.Parameters.AddWithValue("@dcid", mData.dcid);
                dbobj.executeQuery();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return false;
            }
            return true;
        }

        public DataSet GettblFilesThroughQuery(string qry)
        {
            DataSet ds = new DataSet();
            try
            {
                dbobj = new dboperation();
                dbobj.objcmd.CommandType = CommandType.Text;
                dbobj.objcmd.CommandText = qry;
                ds = dbobj.filldata();
            }
            catch (Exception exp)
            {
                m_Error = exp.Message;
                return null;
            }
            return ds;
        }

        /// <summary>The procedures' parameters (cls_Scripts), from mData.</summary>
        void AddFields(bool withId)
        {
            var p = dbobj.objcmd.Parameters;
            if (withId)
                p.AddWithValue("@dcid", mData.dcid);
            p.AddWithValue("@vcfileName", (object)mData.vcfileName ?? DBNull.Value);
            p.AddWithValue("@vcfileNamePersian", (object)mData.vcfileNamePersian ?? DBNull.Value);
            p.AddWithValue("@dcfileSize", mData.dcfileSize);
            p.Add("@binaryFile", SqlDbType.VarBinary, -1).Value = (object)mData.binaryFile ?? DBNull.Value;
            p.AddWithValue("@vcfileType", (object)mData.vcfileType ?? DBNull.Value);
            p.AddWithValue("@dcidApp", mData.dcidApp);
            p.AddWithValue("@dcidUser", mData.dcidUser);
            p.AddWithValue("@dcField_1", mData.dcField_1);
            p.AddWithValue("@dcField_2", mData.dcField_2);
            p.AddWithValue("@vcText_1", (object)mData.vcText_1 ?? DBNull.Value);
            p.AddWithValue("@vcText_2", (object)mData.vcText_2 ?? DBNull.Value);
            p.AddWithValue("@bBit", mData.bBit);
        }
    }
}
