using System;
using System.Data;
using Create_Properties;

namespace SelnoLix.Cls
{
    /// <summary>
    /// The dictionary (tblDictionary): goods groups, their subsets and property values, units,
    /// cities…; dcidDomain is the kind (an enuConstant value), dcidParent the row it belongs to.
    /// Conditions passed in ("where …", "order by …") are the callers' own SQL.
    /// </summary>
    public class ClsDictionary
    {
        public int dcid = -1;
        public string vcName = "";
        public string vcCode = "";
        public int dcidParent;
        public int dcidDomain;
        public bool bEnable = true;
        public string vcField_1 = "";
        public string vcField_2 = "";
        public int dcRank;
        /// <summary>The table Write stores in (FrmlstDic_2 keeps its entries in tblDictionary_2).</summary>
        public string vcTable = "tblDictionary";

        private readonly select objs = new select();

        public DataTable Select_All(string vcCondition = "", string vcServerName = "")
        {
            return objs.selected_DataTable("SELECT * FROM tblDictionary " + vcCondition, vcServerName);
        }

        /// <summary>Id and name only.</summary>
        public DataTable Select_AllSipmleMode(string vcCondition, string vcServerName)
        {
            return objs.selected_DataTable("SELECT dcid, vcName FROM tblDictionary " + vcCondition, vcServerName);
        }

        /// <summary>The enabled rows of one kind, in their rank order.</summary>
        public DataTable Select_All_Active(ClsSyConstants.enuConstant enuDomain, string vcServerName)
        {
            return ClsParamSql.Select("SELECT dcid, vcName, vcCode, dcidParent FROM tblDictionary WHERE dcidDomain = @dcidDomain AND ISNULL(bEnable, 1) = 1 ORDER BY dcRank, vcName",
                vcServerName, ClsParamSql.P("dcidDomain", (int)enuDomain));
        }

        /// <summary>The enabled rows under one row (e.g. a group's properties).</summary>
        public DataTable Select_All_Child(int dcidParent, string vcServerName)
        {
            return ClsParamSql.Select("SELECT dcid, vcName, vcCode FROM tblDictionary WHERE dcidParent = @dcidParent AND ISNULL(bEnable, 1) = 1 ORDER BY dcRank, vcName",
                vcServerName, ClsParamSql.P("dcidParent", dcidParent));
        }

        /// <summary>The enabled rows under one row with their codes (a property's values).</summary>
        public DataTable Select_All_View_With_vcCode(int dcidParent, string vcServerName)
        {
            return Select_All_Child(dcidParent, vcServerName);
        }

        /// <summary>A goods group's subsets (دسته).</summary>
        public DataTable GetAllDataDaste(int dcidGroup)
        {
            return ClsParamSql.Select("SELECT dcid, vcName FROM tblDictionary WHERE dcidParent = @dcidGroup AND dcidDomain = @dcidDomain AND ISNULL(bEnable, 1) = 1 ORDER BY dcRank, vcName",
                "", ClsParamSql.P("dcidGroup", dcidGroup), ClsParamSql.P("dcidDomain", (int)ClsSyConstants.enuConstant.زیردسته));
        }

        /// <summary>Inserts (dcid -1) or updates the row; returns its dcid (-1 when nothing was stored).</summary>
        public int Write(string vcServerName)
        {
            if (dcid == -1)
            {
                object id = ClsParamSql.Scalar(@"INSERT INTO " + vcTable + @" (vcName, vcCode, dcidParent, dcidDomain, bEnable, vcField_1, vcField_2, dcRank)
VALUES (@vcName, @vcCode, @dcidParent, @dcidDomain, @bEnable, @vcField_1, @vcField_2, @dcRank); SELECT CAST(SCOPE_IDENTITY() AS INT)", vcServerName, Parameters());
                dcid = id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
                return dcid;
            }
            ClsParamSql.Execute(@"UPDATE " + vcTable + @" SET vcName = @vcName, vcCode = @vcCode, dcidParent = @dcidParent, dcidDomain = @dcidDomain, bEnable = @bEnable,
  vcField_1 = @vcField_1, vcField_2 = @vcField_2, dcRank = @dcRank WHERE dcid = @dcid", vcServerName, Parameters());
            return dcid;
        }

        private System.Data.SqlClient.SqlParameter[] Parameters()
        {
            return new[] { ClsParamSql.P("dcid", dcid), ClsParamSql.P("vcName", vcName ?? ""), ClsParamSql.P("vcCode", vcCode ?? ""),
                ClsParamSql.P("dcidParent", dcidParent), ClsParamSql.P("dcidDomain", dcidDomain), ClsParamSql.P("bEnable", bEnable),
                ClsParamSql.P("vcField_1", vcField_1 ?? ""), ClsParamSql.P("vcField_2", vcField_2 ?? ""), ClsParamSql.P("dcRank", dcRank) };
        }
    }
}
