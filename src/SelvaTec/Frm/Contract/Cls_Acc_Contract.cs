/*
 * Wraps three stored procedures in the Cont schema that read, delete and save contracts. Each
 * method opens its own connection, fills a DataSet through an adapter, reports any exception in a
 * message box and closes the connection. The delete and save methods return true on success and
 * false on failure. LoadContract hands back the DataSet it filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SelvaTec.Frm.Contract
{
    class Cls_Acc_Contract
    {
        /// <summary>
        /// Returns the contracts matching Uid and bDel. On an exception the message is shown and
        /// the DataSet is returned as it stood, which may hold no tables.
        /// </summary>
        public static DataSet LoadContract(string Uid, bool bDel)
        {
            Create_Properties.connectin cn = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Cont.Proc_GetContract", cn.returned());
            cmd.Parameters.Add("@vcuIdContract", SqlDbType.NVarChar).Value = Uid;
            // The date ranges are sent as NULL and the client and agent ids as zero. Only Uid and
            // bDel come from the caller.
            cmd.Parameters.Add("@dstartDateFrom", SqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@dstartDateTo", SqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@dEndDateFrom", SqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@dEndDateTo", SqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@dcidClient", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@dcidClientAgent", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@bDel", SqlDbType.Bit).Value = bDel;
            // CommandTimeout is in seconds, so 600 allows ten minutes.
            cmd.CommandTimeout = 600;
            SqlDataAdapter dtp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Setting the command type after the adapter is built still takes effect, because the
            // adapter keeps this same command object and reads it only at Fill.
            cmd.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                // Exceptions are caught and shown instead of being thrown, so callers cannot tell
                // a failed load from an empty result.
                dtp.Fill(ds);

            }
            catch (Exception mes)
            {
                ZARA.Message.ShowMessage(mes.ToString());
            }
            
            cn.close();

            return ds;
        }

        /// <summary>
        /// Returns true only if the procedure ran without an exception.
        /// </summary>
        public static bool DeleteContract(string Uid)
        {
            Create_Properties.connectin cn = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Cont.Proc_DeleteContract", cn.returned());
            cmd.Parameters.Add("@uId", SqlDbType.NVarChar).Value = Uid;
            cmd.CommandTimeout = 600;
            SqlDataAdapter dtp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                // Fill is used just to run the procedure, and its rows are discarded.
                dtp.Fill(ds);                
                cn.close();
                // The confirmation popup appears only after the procedure has succeeded and the
                // connection is closed.
                Popup.PopupManager.ShowPopup("قرارداد حذف گردید", 5);
                return true;
            }
            catch (Exception mes)
            {
                ZARA.Message.ShowMessage(mes.ToString());
                cn.close();
                return false;
            }
        }

        /// <summary>
        /// Sends every contract field plus the goods rows in one call. The acting user is read from
        /// the static ClsSyConstants.dcidUser rather than passed by the caller.
        /// </summary>
        public static bool SaveContract(Guid uId, string vcName, int dcNumber, string vcCode, 
            int dcidClient, int dcidClientAgent, int dcidUserAgent, int dcidDomainType, int dcidGuarantee,
            DateTime dDateStart, DateTime dDateEnd, long dcBudget,int dcidCertain, int dcidTafsil,
            string vcExplain, DateTime dDate,DataTable Goods)
        {
            Create_Properties.connectin cn = new Create_Properties.connectin();
            SqlCommand cmd = new SqlCommand("Cont.Proc_SaveContract", cn.returned());
            cmd.Parameters.Add("@uId", SqlDbType.UniqueIdentifier).Value = uId;
            cmd.Parameters.Add("@vcName", SqlDbType.NVarChar).Value = vcName;
            cmd.Parameters.Add("@dcNumber", SqlDbType.Int).Value = dcNumber;
            cmd.Parameters.Add("@vcCode", SqlDbType.NVarChar).Value = vcCode;
            cmd.Parameters.Add("@dcidClient", SqlDbType.Int).Value = dcidClient;
            cmd.Parameters.Add("@dcidClientAgent", SqlDbType.Int).Value = dcidClientAgent;
            cmd.Parameters.Add("@dcidUserAgent", SqlDbType.Int).Value = dcidUserAgent;
            cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = dcidDomainType;
            // The SQL parameter name is spelled differently from the C# argument. It must stay as
            // the procedure declares it, or the call fails.
            cmd.Parameters.Add("@dcidGuarante", SqlDbType.Int).Value = dcidGuarantee;
            cmd.Parameters.Add("@dDateStart", SqlDbType.Date).Value = dDateStart;
            cmd.Parameters.Add("@dDateEnd", SqlDbType.Date).Value = dDateEnd;
            cmd.Parameters.Add("@dcBudget", SqlDbType.BigInt).Value = dcBudget;
            cmd.Parameters.Add("@dcidCertain", SqlDbType.Int).Value = dcidCertain;
            cmd.Parameters.Add("@dcidTafsil", SqlDbType.Int).Value = dcidTafsil;
            cmd.Parameters.Add("@vcExplain", SqlDbType.NVarChar).Value = vcExplain;
            cmd.Parameters.Add("@dcidUser", SqlDbType.Int).Value = SelnoLix.Cls.ClsSyConstants.dcidUser;
            cmd.Parameters.Add("@dDate", SqlDbType.Date).Value = dDate;
            // Goods is sent as a table-valued parameter. Its columns must match
            // Cont.Type_ContractGoods in order and compatible types, or the call throws.
            var pm=cmd.Parameters.Add("@tblGoods", SqlDbType.Structured);
            pm.Value = Goods;
            pm.TypeName = "Cont.Type_ContractGoods";
            cmd.CommandTimeout = 600;
            SqlDataAdapter dtp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            cn.open();
            try
            {
                dtp.Fill(ds);

                // The popup is shown only after Fill returns without throwing, so it means the
                // save succeeded.
                Popup.PopupManager.ShowPopup("اطلاعات ثبت گردید", 5);
                cn.close();
                return true;
            }
            catch (Exception mes)
            {
                ZARA.Message.ShowMessage(mes.ToString());
                cn.close();
                return false;
            }
          
        }
    }
}
