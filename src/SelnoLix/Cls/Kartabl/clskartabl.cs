using System;
using System.Data;

namespace SelnoLix.Cls.Kartabl
{
    /// <summary>
    /// One message of the station ↔ server kartabl (tblKartabl): a record (vcTableName, its XML in
    /// vcFile) a station sends to the server, waiting (dcDomainOPerate) to be sent.
    /// </summary>
    public class clskartabl
    {
        public int dcid = -1;
        public int? dcidParent;
        public int dcidSender;
        public int dcidReciver;
        public DateTime dDateSend;
        public string vcTimeSend = "";
        public int dcDomainType;
        public int dcDomainOPerate;
        public string vcTableName = "";
        public string vcHeader = "";
        public string vcFile = "";
        public string vcPrivateText = "";
        public int dcidUserSend;
        public int dcidSys;
        public Guid UID = Guid.NewGuid();

        /// <summary>
        /// Stores the message; returns its dcid (0 when nothing was stored). vcFile comes with its
        /// quotes doubled by the callers, as text for SQL; they are restored before it is stored.
        /// </summary>
        public int Write(string vcServerName = "")
        {
            object id = ClsParamSql.Scalar(@"INSERT INTO tblKartabl (dcidServer, vcHeader, dcidSender, dcidReciver, vcTableName, vcFile, vcFileRtf, dcDomainType, dcDomainOPerate,
  dDateSend, vcTimeSend, dcidSys, dcidUserSend, UID, bDelivery, bRead, bOpened, bok, bCancel, bDel)
VALUES (@dcidParent, @vcHeader, @dcidSender, @dcidReciver, @vcTableName, @vcFile, @vcPrivateText, @dcDomainType, @dcDomainOPerate,
  @dDateSend, @vcTimeSend, @dcidSys, @dcidUserSend, @UID, 0, 0, 0, 0, 0, 0); SELECT CAST(SCOPE_IDENTITY() AS INT)", vcServerName,
                ClsParamSql.P("dcidParent", dcidParent), ClsParamSql.P("vcHeader", vcHeader ?? ""), ClsParamSql.P("dcidSender", dcidSender),
                ClsParamSql.P("dcidReciver", dcidReciver), ClsParamSql.P("vcTableName", vcTableName ?? ""), ClsParamSql.P("vcFile", (vcFile ?? "").Replace("''", "'")),
                ClsParamSql.P("vcPrivateText", vcPrivateText ?? ""), ClsParamSql.P("dcDomainType", dcDomainType), ClsParamSql.P("dcDomainOPerate", dcDomainOPerate),
                ClsParamSql.P("dDateSend", dDateSend), ClsParamSql.P("vcTimeSend", vcTimeSend ?? ""), ClsParamSql.P("dcidSys", dcidSys), ClsParamSql.P("dcidUserSend", dcidUserSend), ClsParamSql.P("UID", UID));
            dcid = id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
            return dcid;
        }
    }
}
