/*
 * Holds process-wide static state: a Form reference and one node description that any code can set
 * and read. It also defines the enum and struct used to describe entries of the menu table.
 */
using System;
using System.Data.SqlClient;
using Create_Properties;
using System.Windows.Forms;

namespace RenraTo
{
    public class ClsSyConstants
    {

        /// <summary>
        /// Member 3 uses the same word that the Delete script in ClsMenuMaker puts beside
        /// dcidDomain = 3.
        /// </summary>
        public enum enu_kind
        {
            منو = 1,
            زیر_منو = 2,
            فرم = 3
        }
        public static Form TempForm_UserAccessParentForm;
        /// <summary>
        /// Mirrors a tree row's columns, plus an EventOpenForm handler attached to the node.
        /// </summary>
        public struct treeNodeProperty
        {
            public int dcid;
            public int dcidParent;
            public int dcidDomain;
            public int dcidDomainForm;
            public bool bEnable;
            public bool bvisible;
            public string strText;
            public string strName;
            public EventHandler EventOpenForm;
        }
        public static treeNodeProperty TempForm_UserAccessParentFormProperty;
    }
}
