/*
 * Links a group from tblGroups to a detail-group coding and a certain coding in
 * tbl_Acc_RelationGroup_GroupTafsil. SelectAll lists every group together with its link, if any.
 * write turns the property values into one INSERT, UPDATE or DELETE, chosen from dcid and
 * dcidGroupTafsil. Both methods return null or false on any exception instead of throwing.
 */
using System.Data;
using Create_Properties;
namespace SelvaTec.Classes
{
    class cls_Acc_RelationGroup_GroupTafsil
    {
        public int dcidGroupTafsil { get; set; }

        public int dcidCertain { get; set; }
        public int dcidGroup { get; set; }
        public int dcid { get; set; }
        public int dcDomainTypeAutoSave { get; set; }

        public DataTable SelectAll()
        {
            // Left joins keep every group, so groups without a link come back with NULL link
            // columns. tbl_Acc_Coding is joined twice, and the certain coding's columns are
            // renamed to tell the two joins apart.
            string strsql = @"
 SELECT tR.dcidCertain, 
        tG.vcName, 
        tCertain.dcCode as dcCodeCertain, 
        tCertain.vcExplain as vcExplainCertain, 
        tG.dcid AS dcidGroup, 
        tR.dcid, 
        tR.dcDomainTypeAutoSave, 
        tC.dcid AS dcidGroupTafsil, 
        tC.dcCode, 
        tC.vcExplain 
 FROM tblGroups tG 
     LEFT JOIN [tbl_Acc_RelationGroup_GroupTafsil] tR 
         ON tG.dcid = tR.dcidGroup 
     LEFT JOIN tbl_Acc_Coding tC 
         ON tR.dcidGroupTafsil = tC.dcid 
     LEFT JOIN tbl_Acc_Coding tCertain 
         ON tR.dcidCertain = tCertain.dcid 
";

            // Any exception from the query gives null, so callers must check for null as well as
            // for an empty table.
            try
            {
                select select = new select();
                select.selected_DataTable(strsql, "");
                return new select().selected_DataTable(strsql, "");
            }
            catch
            {
                return null;
            }

        }

        public bool write()
        {
            string strsql = "";
            // No saved id means insert. Ids of 0 or less become SQL NULL, except dcidGroup, which
            // is written as is; for example, dcidCertain 0 is written as null.
            if (dcid <= 0)
            {
                strsql = @"INSERT INTO [tbl_Acc_RelationGroup_GroupTafsil]
(dcidCertain, 
 dcidGroup,
 dcidGroupTafsil,
 dcDomainTypeAutoSave
)
VALUES
(" + (dcidCertain > 0 ? dcidCertain.ToString() : "null") + @",
" + dcidGroup.ToString() + @",
 " + (dcidGroupTafsil > 0 ? dcidGroupTafsil.ToString() : "null") + @", 
 " + (dcDomainTypeAutoSave > 0 ? dcDomainTypeAutoSave.ToString() : "null") + @" 
);";
            }
            else if (dcidGroupTafsil > 0)//update
            {
                // A saved link that still has a detail group is rewritten in full.
                strsql = @"UPDATE [tbl_Acc_RelationGroup_GroupTafsil]
  SET
      dcidCertain = " + (dcidCertain > 0 ? dcidCertain.ToString() : "null") + @" , 
      dcidGroup = " + (dcidGroup > 0 ? dcidGroup.ToString() : "null") + @" , 
      dcidGroupTafsil = " + dcidGroupTafsil.ToString() + @" , 
      dcDomainTypeAutoSave = " + (dcDomainTypeAutoSave > 0 ? dcDomainTypeAutoSave.ToString() : "null") + @"
WHERE dcid = " + dcid.ToString();
            }
            else
            {
                // A saved link whose dcidGroupTafsil is 0 or less is deleted, so clearing the
                // detail group removes the row.
                strsql = " DELETE FROM[tbl_Acc_RelationGroup_GroupTafsil] WHERE dcid = " + dcid.ToString();
            }

            // A failing statement returns false rather than throwing.
            try
            {
                return new IDU().Doing(strsql);
            }
            catch
            {
                return false;
            }
        }
    }
}
