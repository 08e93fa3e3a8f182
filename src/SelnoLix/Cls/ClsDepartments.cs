/*
 * Reads sales departments and the goods group/set/subset rows each one covers, and saves a
 * department together with its rows in one transaction. The two list methods are plain queries.
 * SaveDepartment writes the header first and takes its id, then deletes and re-inserts the body
 * rows under that id. On commit the stored rows match dtBody exactly. A blank name stops the save
 * with a message before any database work starts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>Sales departments (tblDepartments) and the goods group/set/subset rows each covers (tblDepartmentsBody).</summary>
    public class ClsDepartments
    {
        /// <summary>One department (dcid), or all with -1; vcServerName "" or null is this database.</summary>
        public static DataTable GetDepartmentLst(int dcid, string vcServerName = null)
        {
            // @dcid = -1 matches every department, otherwise only that id; dcRow numbers the
            // result 1, 2, … in dcid order, and the LEFT JOIN gives "" as flNameuser when the user
            // row is absent.
            return ClsParamSql.Select(@"SELECT ROW_NUMBER() OVER (ORDER BY d.dcid) AS dcRow, d.dcid, d.vcName, d.bEnable, dbo.fn_MiladiToShamsi(d.dDate, 0) AS dDate,
       ISNULL(tu.vcLName, '') AS flNameuser, dbo.fn_MiladiToShamsi(d.dlateDate, 0) AS dlateDate
FROM tblDepartments d
LEFT JOIN tblUsers tu ON tu.dcid = d.dcidUser
WHERE @dcid = -1 OR d.dcid = @dcid", vcServerName ?? "", ClsParamSql.P("dcid", dcid));
        }

        /// <summary>A department's rows with their names (dcidGroup, dcidSet, dcidSubSet).</summary>
        public static DataTable GetDepartmentBodyLst(int dcidHeader)
        {
            // LEFT JOINs keep a body row even when one of its ids has no tblDictionary entry; that
            // name column is then NULL.
            return ClsParamSql.Select(@"SELECT g.vcName AS vcNameGroup, s.vcName AS vcNameSet, ss.vcName AS vcNameSubSet, b.dcidGroup, b.dcidSet, b.dcidSubSet
FROM tblDepartmentsBody b
LEFT JOIN tblDictionary g ON g.dcid = b.dcidGroup
LEFT JOIN tblDictionary s ON s.dcid = b.dcidSet
LEFT JOIN tblDictionary ss ON ss.dcid = b.dcidSubSet
WHERE b.dcidHeader = @dcidHeader", "", ClsParamSql.P("dcidHeader", dcidHeader));
        }

        /// <summary>Saves the department (a new one with dcidHeader -1) and replaces its rows (dcidGroup, dcidSet, dcidSubSet).</summary>
        public static bool SaveDepartment(int dcidHeader, string vcName, bool bEnable, DataTable dtBody)
        {
            // A null or whitespace-only name is rejected here, before any connection is opened.
            if ((vcName ?? "").Trim() == "")
            {
                ZARA.Message.ShowMessage("لطفا نام دپارتمان را وارد نمایید");
                return false;
            }
            using (connectin cn = new connectin())
            {
                cn.open();
                // The header write, the body delete and every body insert share this transaction,
                // so a SQL error at any step undoes all of them and the old rows stay.
                using (SqlTransaction tr = cn.returned().BeginTransaction())
                {
                    try
                    {
                        // The INSERT branch returns the new SCOPE_IDENTITY, while the UPDATE
                        // branch just echoes @dcid, so ExecuteScalar yields the department id
                        // either way; @dcid is added for both, but the INSERT ignores it.
                        SqlCommand cmd = new SqlCommand(dcidHeader == -1
                            ? "INSERT INTO tblDepartments (vcName, bEnable, dDate, dlateDate, dcidUser) VALUES (@vcName, @bEnable, GETDATE(), GETDATE(), @dcidUser); SELECT CAST(SCOPE_IDENTITY() AS INT)"
                            : "UPDATE tblDepartments SET vcName = @vcName, bEnable = @bEnable, dlateDate = GETDATE(), dcidUser = @dcidUser WHERE dcid = @dcid; SELECT @dcid", cn.returned(), tr);
                        cmd.Parameters.AddWithValue("@vcName", vcName.Trim());
                        cmd.Parameters.AddWithValue("@bEnable", bEnable);
                        cmd.Parameters.AddWithValue("@dcidUser", ClsSyConstants.dcidUser);
                        cmd.Parameters.AddWithValue("@dcid", dcidHeader);
                        object id = cmd.ExecuteScalar();
                        // When the scalar is null, dcidHeader is kept; for a new department that
                        // would be -1.
                        int dcid = id == null || id == DBNull.Value ? dcidHeader : Convert.ToInt32(id);
                        // Old rows are removed before re-inserting, so a null or empty dtBody
                        // leaves the department with no rows at all.
                        SqlCommand del = new SqlCommand("DELETE FROM tblDepartmentsBody WHERE dcidHeader = @dcidHeader", cn.returned(), tr);
                        del.Parameters.AddWithValue("@dcidHeader", dcid);
                        del.ExecuteNonQuery();
                        if (dtBody != null)
                            foreach (DataRow r in dtBody.Rows)
                            {
                                SqlCommand ins = new SqlCommand("INSERT INTO tblDepartmentsBody (dcidHeader, dcidGroup, dcidSet, dcidSubSet) VALUES (@dcidHeader, @dcidGroup, @dcidSet, @dcidSubSet)", cn.returned(), tr);
                                ins.Parameters.AddWithValue("@dcidHeader", dcid);
                                // dtBody must carry dcidGroup, dcidSet and dcidSubSet columns;
                                // their values are passed as they stand.
                                ins.Parameters.AddWithValue("@dcidGroup", r["dcidGroup"]);
                                ins.Parameters.AddWithValue("@dcidSet", r["dcidSet"]);
                                ins.Parameters.AddWithValue("@dcidSubSet", r["dcidSubSet"]);
                                ins.ExecuteNonQuery();
                            }
                        tr.Commit();
                        return true;
                    }
                    catch (SqlException ex)
                    {
                        // Rolls back the whole save and shows the server's message.
                        tr.Rollback();
                        ZARA.Message.ShowMessage(ex.Message);
                        return false;
                    }
                }
            }
        }
    }
}
