/*
 * Collects accounting voucher rows in two DataTable fields, one for header rows and one for line
 * rows. AddRowTodtHeader and AddRowTodtBody each append one row, and each builds its table's
 * column schema on its first call. Rows stay in these tables and accumulate across calls for the
 * life of the instance. Execute receives a header table and a body table as parameters and does
 * not read the fields.
 */
using System;
using System.Data;
using Create_Properties;

namespace SelvaTec.Classes
{
    /// <summary>
    /// Intended to build voucher header and line tables for postings coming from other subsystems;
    /// Sale and Execute currently do nothing.
    /// </summary>
    class cls_Acc_DocFromOtherSys
    {
        /// <summary>
        /// Stays null until the first AddRowTodtHeader call, which gives it fourteen columns.
        /// </summary>
        DataTable dtHeather;
        /// <summary>
        /// Stays null until the first AddRowTodtBody call, which gives it eighteen columns. Later
        /// calls reuse the same table, so rows from repeated calls pile up here.
        /// </summary>
        DataTable dtBody;

        #region Sale
        public void Sale(int dcidFactor, string vcExplane, int dcTotalPrice, DataTable dtPayment)
        {
        }

        #endregion


        #region CommonAccessoris
        /// <summary>
        /// Each argument is written to the column of the same name. Rows are appended, so their
        /// order in dtBody follows the order of calls, whatever dcOrder holds.
        /// </summary>
        private void AddRowTodtBody(int dcidHeader, int dcOrder, long dcCodeCertain, long dcCodeTafzil_1,
            long dcCodeTafzil_2, long dcCodeTafzil_3, string vcExplane,
            long dcBedehKar, long dcBesTankar, int dcidDicAttach, string vcExplaneAttach,
            string vcCodeAttach, DateTime dDateAttach, int dcidAttachment, bool bDel,
            int dcidDomainAttach, long dcCodeGroup, long dcCodeGeneral)
        {
            // A freshly created table has no columns, so the indexed assignments below throw
            // unless the columns are added first.
            if (dtBody == null)
            {
                dtBody = new DataTable();
                dtBody.Columns.Add("dcidHeader", typeof(int));
                dtBody.Columns.Add("dcOrder", typeof(int));
                dtBody.Columns.Add("dcCodeCertain", typeof(long));
                dtBody.Columns.Add("dcCodeTafzil_1", typeof(long));
                dtBody.Columns.Add("dcCodeTafzil_2", typeof(long));
                dtBody.Columns.Add("dcCodeTafzil_3", typeof(long));
                dtBody.Columns.Add("vcExplane", typeof(string));
                dtBody.Columns.Add("dcBedehKar", typeof(long));
                dtBody.Columns.Add("dcBesTankar", typeof(long));
                dtBody.Columns.Add("dcidDicAttach", typeof(int));
                dtBody.Columns.Add("vcExplaneAttach", typeof(string));
                dtBody.Columns.Add("vcCodeAttach", typeof(string));
                dtBody.Columns.Add("dDateAttach", typeof(DateTime));
                dtBody.Columns.Add("dcidAttachment", typeof(int));
                dtBody.Columns.Add("bDel", typeof(bool));
                dtBody.Columns.Add("dcidDomainAttach", typeof(int));
                dtBody.Columns.Add("dcCodeGroup", typeof(long));
                dtBody.Columns.Add("dcCodeGeneral", typeof(long));
            }


            // NewRow gives a detached row that already has dtBody's columns, so the named
            // assignments below find their columns.
            DataRow dr;
            dr = dtBody.NewRow();

            dr["dcidHeader"] = dcidHeader;
            dr["dcOrder"] = dcOrder;
            dr["dcCodeCertain"] = dcCodeCertain;
            dr["dcCodeTafzil_1"] = dcCodeTafzil_1;
            dr["dcCodeTafzil_2"] = dcCodeTafzil_2;
            dr["dcCodeTafzil_3"] = dcCodeTafzil_3;
            dr["vcExplane"] = vcExplane;

            dr["dcBedehKar"] = dcBedehKar;
            dr["dcBesTankar"] = dcBesTankar;
            dr["dcidDicAttach"] = dcidDicAttach;
            dr["vcExplaneAttach"] = vcExplaneAttach;
            dr["vcCodeAttach"] = vcCodeAttach;
            dr["dDateAttach"] = dDateAttach;
            dr["dcidAttachment"] = dcidAttachment;
            dr["bDel"] = bDel;
            dr["dcidDomainAttach"] = dcidDomainAttach;
            dr["dcCodeGroup"] = dcCodeGroup;
            dr["dcCodeGeneral"] = dcCodeGeneral;

            // Until Rows.Add runs, the row is not part of dtBody and is not counted in its Rows.
            dtBody.Rows.Add(dr);

        }


        /// <summary>
        /// The caller supplies both totals, dcBestankar and dcBedehkar. Nothing here adds them up
        /// from the body rows.
        /// </summary>
        private void AddRowTodtHeader(int dcRowNumber, int dcCodeReference, int dcCode
            , int dcidBranch, DateTime dDate, int dcCountAttach, string dcExplainAttach,
            string vcSubject, int dcidDomainType, int dcidObjectReference, int dcidDomainSystemReference,
            long dcBestankar, long dcBedehkar, int dcidUser)
        {

            // This test makes the schema get built once; a second call skips straight to adding
            // the row.
            if (dtHeather == null)
            {
                dtHeather = new DataTable();
                dtHeather.Columns.Add("dcid", typeof(int));
                dtHeather.Columns.Add("dcCodeReference", typeof(int));
                dtHeather.Columns.Add("dcCode", typeof(int));
                dtHeather.Columns.Add("dcidBranch", typeof(int));
                dtHeather.Columns.Add("dDate", typeof(DateTime));
                dtHeather.Columns.Add("dcCountAttach", typeof(int));
                dtHeather.Columns.Add("dcExplainAttach", typeof(string));
                dtHeather.Columns.Add("vcSubject", typeof(string));
                dtHeather.Columns.Add("dcidDomainType", typeof(int));
                dtHeather.Columns.Add("dcidObjectReference", typeof(int));
                dtHeather.Columns.Add("dcidDomainSystemReference", typeof(int));
                dtHeather.Columns.Add("dcBestankar", typeof(long));
                dtHeather.Columns.Add("dcBedehkar", typeof(long));
                dtHeather.Columns.Add("dcidUser", typeof(int));
            }

            DataRow dr;
            dr = dtHeather.NewRow();
            // The caller's dcRowNumber goes into the dcid column. No primary key is set, so
            // duplicate numbers are accepted as separate rows.
            dr["dcid"] = dcRowNumber;
            dr["dcCodeReference"] = dcCodeReference;
            dr["dcCode"] = dcCode;

            dr["dcidBranch"] = dcidBranch;
            dr["dDate"] = dDate;
            dr["dcCountAttach"] = dcCountAttach;
            dr["dcExplainAttach"] = dcExplainAttach;

            dr["vcSubject"] = vcSubject;
            dr["dcidDomainType"] = dcidDomainType;
            dr["dcidObjectReference"] = dcidObjectReference;
            dr["dcidDomainSystemReference"] = dcidDomainSystemReference;
            dr["dcBestankar"] = dcBestankar;
            dr["dcBedehkar"] = dcBedehkar;
            dr["dcidUser"] = dcidUser;
            

            // Without this step the filled row stays detached and dtHeather keeps its previous row
            // count.
            dtHeather.Rows.Add(dr);

        }






        /// <summary>
        /// The dtBody parameter hides the field of the same name, so inside this method dtBody
        /// means the argument.
        /// </summary>
        private void Execute(DataTable dtHeader, DataTable dtBody)
        {
        }

        #endregion

        /// <summary>
        /// Operation types: sale 1, return of sale 2, purchase 3, return of purchase 4.
        /// </summary>
        private enum Enu_Acc_DocFRomOtherSysOprationType
        {
            /// <summary>
            /// The explicit values fix the numbering at 1 to 4, so a cast from a stored int maps to
            /// the same member even if the members are reordered.
            /// </summary>
            فروش = 1,
            برگشت_از_فروش = 2,
            خرید = 3,
            برگشت_از_خرید = 4

        }

    }

}
