/*
 * Keeps rows of tblBase_PozBank, each describing a card-payment terminal by kind, address fields,
 * active flag, system id and linked bank id, and runs a purchase on that terminal. Instance
 * members load, save and delete one row through the IDU and select helpers, building SQL text by
 * concatenation. SendPriceToPos is the static entry point: GetKindpoze picks the terminal kind for
 * a bank and system id, and a switch passes the amount and invoice number to one Buy_ method per
 * kind. Each Buy_ method reads the terminal row through GetIp or an equal inline query, calls its
 * terminal library, and returns a receipt summary while reporting success through bOk or an
 * ErrorCode. Several paths keep state in static fields (vcResultTop, pcpos, _PcPosFactory, the
 * AfterPoze values), which each call overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Create_Properties;
using VPCPOS;
using System.Windows.Forms;
using ZARA;
using Newtonsoft.Json;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using System.Net.Sockets;
using Intek.PcPosLibrary;
using POS_PC_v3;
using PosInterface;

namespace dorraVik
{
    /// <summary>
    /// An instance mirrors one row. Set dcid to -1 before Write to insert; any other dcid makes
    /// Write update the row with that key.
    /// </summary>
    public class ClsBase_PozBank
    {
        /// <summary>
        /// Runs the insert, update and delete statements; Write and Delete return the bool that
        /// Doing reports.
        /// </summary>
        Create_Properties.IDU obji = new Create_Properties.IDU();
        /// <summary>
        /// Runs the queries of Select_All and Fill. The static methods create their own select
        /// instances instead.
        /// </summary>
        Create_Properties.select objs = new Create_Properties.select();

        /// <summary>
        /// The numeric values are what dcKindPoz stores. GetKindpoze casts the stored number back
        /// to this type, and SendPriceToPos switches on it.
        /// </summary>
        public enum enuKindPoz
        { 
         به_پرداخت = 1,
         آسان_پرداخت = 2,
         مبنا_کارت = 3,
         سامان_کیش = 4,
         تاپ =5,
         ناواکو =6
        }



        /// <summary>
        /// Row key; Write treats -1 as not yet stored. The field starts at 0, so an object that is
        /// never filled or given -1 is written as an update of dcid 0.
        /// </summary>
        private int _dcid;
        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }


        private string _vcName;
        public string vcName
        {
            // Reading doubles each single quote for use inside SQL literals, so a name containing
            // quotes reads back differently from how it was set. Reading while the field is null
            // throws NullReferenceException.
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }

        private int _dcKindPoz;
        public int dcKindPoz
        {
            get { return _dcKindPoz; }
            set { _dcKindPoz = value; }
        }

        private string _vcComPort;
        public string vcComPort
        {
            // Same quote doubling and null rule as vcName. The Buy_ methods use this column as the
            // terminal's IP address; in BuyNavako a blank value selects a serial connection.
            get { return _vcComPort.Replace("'", "''"); }
            set { _vcComPort = value; }
        }

        private bool _bActive;
        public bool bActive
        {
            get { return _bActive; }
            set { _bActive = value; }
        }

        private int _dcUnicIdSys;
        public int dcUnicIdSys
        {
            get { return _dcUnicIdSys; }
            set { _dcUnicIdSys = value; }
        }

        /// <summary>
        /// Stays -1 until set or filled, and Write stores it as is. An unset object is therefore
        /// written with dcidBank -1.
        /// </summary>
        private int _dcidBank = -1;
        public int dcidBank
        {
            get { return _dcidBank; }
            set { _dcidBank = value; }
        }

        public bool Write()
        {
            string vcCommand = string.Empty;
            // Example: with dcid -1 and name a'b, the insert writes 'a''b'. bActive.ToString()
            // yields True or False, which SQL Server converts for the bit column; the numbers are
            // quoted as text too.
            if (dcid == -1)
            {

vcCommand="Insert Into[tblBase_PozBank] ([vcName],[dcKindPoz],[vcComPort],[bActive],[dcUnicIdSys],dcidBank) Values('"+(_vcName ?? "").Replace("'", "''")+"','"+_dcKindPoz.ToString()+"','"+(_vcComPort ?? "").Replace("'", "''")+"','"+_bActive.ToString()+"','"+_dcUnicIdSys.ToString()+"',"+_dcidBank.ToString()+")"   ;

}
else
{

vcCommand="UPDATE [tblBase_PozBank] SET [vcName]='"+(_vcName ?? "").Replace("'", "''")+"',[dcKindPoz]='"+_dcKindPoz.ToString()+"',[vcComPort]='"+(_vcComPort ?? "").Replace("'", "''")+"',[bActive]='"+_bActive.ToString()+"',[dcUnicIdSys]='"+_dcUnicIdSys.ToString()+"',dcidBank="+_dcidBank.ToString()+" WHERE dcid="+_dcid.ToString()+""   ;

}

            // Write does not read back the new key after an insert, so the object still holds dcid
            // -1 afterwards.
            return obji.Doing(vcCommand);

        }

        public DataTable Select_All(string vcCondition)
        {
            DataTable dt = null;
            // vcCondition is appended as raw SQL after a newline; FillContex_MenuStrip_Active
            // passes, for example, " where dcUnicIdSys=1  and bActive=1". An empty string returns
            // every row, and a null DataSet makes the result null.
            string vcCommand = "Select * from [tblBase_PozBank] \n" + vcCondition;
            DataSet ds = objs.selected(vcCommand);
            if (ds != null)
                dt = ds.Tables[0];
            return dt;
        }

        public void Fill(int dcid)
        {
            // -1 marks an unsaved object, so nothing is read and the fields keep their values.
            if (dcid == -1)
                return;

            DataTable dt = null;
            string vcCommand = " Select * from [tblBase_PozBank] where dcid=" + dcid.ToString() + "";
            DataSet ds = objs.selected(vcCommand);
            if (ds != null)
                dt = ds.Tables[0];

            // When no row matches, the object is left unchanged.
            if (dt != null && dt.Rows.Count != 0)
            {
                this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                vcName = dt.Rows[0]["vcName"].ToString();
                // A NULL column reads as empty text, so int.Parse and Convert.ToBoolean throw on
                // it. Every nullable column except dcidBank must hold a value for Fill to succeed.
                dcKindPoz = int.Parse(dt.Rows[0]["dcKindPoz"].ToString());
                vcComPort = dt.Rows[0]["vcComPort"].ToString();
                bActive = System.Convert.ToBoolean(dt.Rows[0]["bActive"].ToString());
                dcUnicIdSys = int.Parse(dt.Rows[0]["dcUnicIdSys"].ToString());
                // A NULL dcidBank leaves the current value, which is -1 on a new object. Text that
                // fails to parse sets it to 0, as int.TryParse does on failure.
                if (!(dt.Rows[0]["dcidBank"] == DBNull.Value))
                {
                    int.TryParse(dt.Rows[0]["dcidBank"].ToString(), out _dcidBank);
                }
            }

        }

        public bool Delete(int dcidDel)
        {
            // The row is chosen by dcidDel, not by this object's dcid.
            string vcCommand = "Delete From [tblBase_PozBank] where dcid=" + dcidDel.ToString() + "";
            return obji.Doing(vcCommand);
        }



        public static decimal dcPrice = 0;
        public static string SendPriceToPos(enuKindPoz enu, int Card_dcidSelected, int dcunicID, long dcPrice, int dcNumFactor, out bool bOk)
        {
            bOk = false;
            // The kind used comes from the stored row for Card_dcidSelected and dcunicID. The enu
            // argument is overwritten, so callers cannot choose the kind.
            enu = GetKindpoze(Card_dcidSelected, dcunicID );
            string vcMessage = "";
            // bOk starts false and each branch sets it. On the kind-2 path a null
            // TransactionResult (no row or a blank IP) leaves bOk false and the message empty.
            switch (enu)
            {
                // Kind 1 returns null rather than empty text on failure, so callers must allow a
                // null message.
                case enuKindPoz.به_پرداخت:
                    vcMessage = Buy_BehPardakhtlan(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor, out bOk); break;
                case enuKindPoz.آسان_پرداخت:
                    {
                        TransactionResult tr = Buy_WithAsanPardakht_Sync(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor);
                        if (tr != null)
                        {
                            if (tr.ErrorCode == 0)
                                bOk = true;
                            else bOk = false ;

                            vcMessage = tr.vcMessage;

                        }
                        break;
                    }
                case enuKindPoz.مبنا_کارت: vcMessage = Buy_Mabnacart(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor, out bOk); break;
                case enuKindPoz.سامان_کیش: vcMessage = Buy_SamanKish(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor, out bOk); break;
                case enuKindPoz.تاپ: vcMessage = Buy_Top(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor, out bOk); break;
                case enuKindPoz.ناواکو: vcMessage = BuyNavako(Card_dcidSelected, dcunicID, dcPrice, dcNumFactor, out bOk); break;
                // Reached only when dcKindPoz stores a number outside 1 to 6, because GetKindpoze
                // returns 2 when no positive number is stored.
                default: { bOk=false; break; }
            }
            return vcMessage;
        }
        public bool SendPriceToPoze(enuKindPoz enu, string ComPort, out string vcMessage)
        {
            if (enu == enuKindPoz.به_پرداخت)
            {
                vcMessage = "";
                return false;
            }
            else
            {
                vcMessage = "بانکی با این مشخصات ثبت نشده است";
                return false;
            }
        }
        public static enuKindPoz GetKindpoze(int dcidBank, int dcidUniq = 0)
        {
            // Selects the kind of the first active row whose dcidBank matches. A dcidUniq of 0
            // drops the system filter, so a row from any system may match. Example: dcidBank 5
            // with dcidUniq 0 gives WHERE t.dcidBank = 5 AND t.bActive = 1. TOP 1 has no ORDER BY,
            // so among several matches the server picks one.
            string vcCommand = @" SELECT TOP 1  
      isnull( t.dcKindPoz,0) AS dcKindPoz
FROM   tblBase_PozBank t 
WHERE  t.dcidBank = " + dcidBank.ToString() + @" 
  " + (dcidUniq != 0 ? "       AND t.dcUnicIdSys = " + dcidUniq.ToString() : "") + @"       AND t.bActive = 1";

            select objs = new select();
            DataTable dt = objs.selected_DataTable(vcCommand, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                int tyepeBank = 0;
                bool b = int.TryParse(dt.Rows[0]["dcKindPoz"].ToString(), out tyepeBank);
                try
                {
                    // A stored NULL (turned into 0 by isnull), 0, a negative number or non-numeric
                    // text all fall through to the default below.
                    if (b && tyepeBank > 0)
                        return (enuKindPoz)tyepeBank;
                }
                catch
                {

                }


            }
            // This default applies when there is no active row or no positive kind, so the
            // purchase is then tried on the kind-2 path.
            return enuKindPoz.آسان_پرداخت;
        }

        public static void FillContex_MenuStrip_Active(ContextMenuStrip cn, int dcUnicId = 1)
        {
            // One instance is the target of every Click handler added below.
            ClsBase_PozBank cls = new ClsBase_PozBank();

            DataTable dt = cls.Select_All(" where dcUnicIdSys=" + dcUnicId.ToString() + "" + "  and bActive=1");
            if (dt != null)
            {
                // Every active row of the system gets a menu item named by vcName. Only kind-1
                // rows get a Click handler and carry vcComPort in Tag; the other items do nothing
                // when clicked.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ToolStripItem t = cn.Items.Add(dt.Rows[i]["vcName"].ToString());


                    // int.Parse throws FormatException when dcKindPoz is NULL, which stops the
                    // loop with the earlier items already added.
                    enuKindPoz newvcType = (enuKindPoz)int.Parse(dt.Rows[i]["dcKindPoz"].ToString());
                    if (newvcType == enuKindPoz.به_پرداخت)
                    {
                        t.Click += cls.t_Click_Melat;
                        t.Tag = (dt.Rows[i]["vcComPort"].ToString());
                    }

                }
            }
        }
        /// <summary>
        /// Static hooks shared by every instance. t_Click_Melat raises BeforSendPrice_TOpoze, sends
        /// the price, stores the outcome in vcMessage_AfterPoze and bOk_AfterPoze, then raises
        /// AfterReplyPoz. AfterReplyPoz handlers must therefore read those two fields, not the
        /// event arguments.
        /// </summary>
        public static EventHandler AfterReplyPoz = null;
        public static EventHandler BeforSendPrice_TOpoze=null;

        public static string vcMessage_AfterPoze = "";
        public static bool bOk_AfterPoze = false;
        private void t_Click_Melat(object sender, EventArgs e)
        {
            if (BeforSendPrice_TOpoze != null)
            {
                BeforSendPrice_TOpoze(sender, e);
            }
            string vcMessage = "";
            // The item's Tag holds the vcComPort value that FillContex_MenuStrip_Active stored for
            // a kind-1 row.
            bOk_AfterPoze = SendPriceToPoze(enuKindPoz.به_پرداخت, (sender as ToolStripItem).Tag.ToString(), out vcMessage);
            vcMessage_AfterPoze = vcMessage ;
            if (AfterReplyPoz != null)
            {
                AfterReplyPoz(sender, e);
            }
        }

        /// <summary>
        /// Static message objects used by Buy_Mabnacart. Each call replaces transaction and
        /// overwrites the fields of req.
        /// </summary>
        static VPCPOS.clsMessage.request_s req;
        static VPCPOS.clsMessage transaction;
        public static string Buy_Mabnacart(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bOk)
        {
            // ConnType 1 is used together with IPAddress and IPPort from the row. For this kind
            // vcComPort holds the IP address and vcName holds the port number.
            clsCommunication cls = new clsCommunication();
            cls.ConnType = 1;


            DataTable dt = GetIp(dcidBank, dcunicID);
            if (dt != null && dt.Rows.Count > 0)
            {
                cls.IPAddress = dt.Rows[0]["vcComPort"].ToString();
                int IPPort = 0;
                // Non-numeric text in vcName stops the purchase with a warning box and an empty
                // result.
                if (int.TryParse(dt.Rows[0]["vcName"].ToString(), out IPPort))
                {
                    cls.IPPort = IPPort;
                }
                else
                {
                    ZARA.Message.ShowMessage("تنظیمات دستگاه کارت خوان مبنا کارت صحیح نمی باشد.لطفا شماره پورت را اصلاح نمایید", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bOk = false;
                    return "";
                }
               transaction = new VPCPOS.clsMessage();
            // The sale request carries the amount as text; dcNumFactor is not sent on this path.
            req.msgTyp = clsMessage.msgType.Sell;
            req.amount = dcPrice.ToString();
            req.terminalID = "TERMINAL_ID";
            req.bankId = (byte)VPCPOS.clsMessage.BankIds.Mabna;
            req.spAccountNo = "1";

            transaction.request = req;

                int ret = 0;
                cls.TimeOut = 120;
                // SendMessage must return 0 before ReceiveMessage is called. Any other value shows
                // an error box and ends with bOk false.
                int ret1 = transaction.SendMessage();
                if (ret1 != 0)
                {
                    ZARA.Message.ShowMessage("خطا در ارسال اطلاعات ", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error );
                    bOk = false;
                    return "";
                }
                ret = transaction.ReceiveMessage();
                if (ret == 0)
                {
                    // Success needs both the application and switch response codes to be "00". The
                    // result then lists the card number, trace number and terminal id.
                    if (transaction.response.AppResponseCode == "00" && transaction.response.SwitchResponseCode == "00")
                    {

                        bOk = true;


                        return "کارت :" + transaction.response.PAN + "/ مرجع:" + transaction.response.SystemTraceNumber + "/ ترمینال :" + transaction.response.TerminalID;
                    }
                }



            }
            // Reached when there is no active row, the receive fails, or either code is not "00".
            // The result is then empty and no message is shown.
            bOk = false;
            return "";
        }


        public static string BuyNavako(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bOk)
        {
            vcResultTop = "";
            bOk = false;

            DataTable dt = GetIp(dcidBank, dcunicID);
            if (dt != null && dt.Rows.Count > 0)
            {

                PC_DLL.MainWindow mwc = new PC_DLL.MainWindow();	//CREATE an object
                string[] comm_types = mwc.CommunicationTypes();
                // A non-blank vcComPort selects TCP, with vcComPort as the host and vcName as the
                // port. A blank vcComPort selects serial, with vcName naming the serial port.
                if (dt.Rows[0]["vcComPort"].ToString().Trim() != "")//tcp
                {
                    mwc.set_Comm_Type("TCP");
                    mwc.set_TCP_info(dt.Rows[0]["vcComPort"].ToString(),
                                                     dt.Rows[0]["vcName"].ToString());
                }
                else//serial
                {
                    mwc.set_Comm_Type("Serial");
                    mwc.set_serial_info(dt.Rows[0]["vcName"].ToString());
                }

                mwc.set_receive_timeout("120");
                try
                {
                    //آرایه حاوی جواب  
                    PC_DLL.transInfo[] ti = { mwc.transaction(dcPrice.ToString(), "شرکت نمونه_09000000000(" + dcNumFactor.ToString() + ")", "") };
                    // transaction returns one result, held as the only element of ti; an exception
                    // goes to the catch below, and its message is returned.
                    if (ti[0].statusCode == 0)
                    {
                        // Status 0 is success; the result joins the pan, reference number and
                        // terminal number.
                        bOk = true;
                        return "کارت :" + ti[0].pan + "/ مرجع:" + ti[0].referencenum + "/ ترمینال :" + ti[0].terminalnum;
                    }
                    else
                    {
                        bOk = false;
                        // Failure codes are checked in order: first the ten codes in
                        // lstErrorNumberInValidCardNAVAKO, then 55, then 51, each with its own
                        // fixed text. Any other code returns a generic text followed by
                        // transactionStatus. Example: status 54 gives the invalid-card text.
                        if (lstErrorNumberInValidCardNAVAKO.Contains(ti[0].statusCode))
                        {
                            return "کارت نامعتبر است";
                        }
                        else if (ti[0].statusCode == 55)
                            return "رمز نامعتبر است";
                        else if (ti[0].statusCode == 51)
                            return "موجودی کافی نمی باشد";
                        else return "تراکنش ناموفق " + ti[0].transactionStatus;


                    }
                }
                catch (Exception e)
                {
                    bOk = false;
                    return e.Message;

                }


            }
            else
                return "";
        }

        /// <summary>
        /// Status codes that BuyNavako reports with one shared invalid-card text. Codes 51 and 55
        /// are not listed and get their own messages.
        /// </summary>
        static List<int> lstErrorNumberInValidCardNAVAKO = new List<int>()
        {
  42,
  41,
  39,
  33,
  15,
  56,
  54,
  53,
  52,
  44,
  
        };
        public static string Buy_SamanKish(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bOk)
        {
            bOk = false;
            DataTable dt = GetIp(dcidBank, dcunicID);
            if (dt != null && dt.Rows.Count > 0)
            {

                // Only vcComPort is read, as the terminal's LAN address; no port is taken from the
                // row.
                string vcIp = dt.Rows[0]["vcComPort"].ToString();
                // Each call stores a new factory in the static _PcPosFactory.
                // PurchaseInitialization configures that field, so it must be assigned first.
                _PcPosFactory = new PcPosFactory();
                if (PurchaseInitialization(vcIp))
                    return "";
                PosResult posResult = new PosResult();

                string xmlReceiptData = " <?xml version=\"1.0\" encoding=\"utf-16\"?>"
                                                     + " <print>"
                                                     + "  <item>/نرم افزار نمونه<item>"
                                                     + " <value>09000000000</value>"
                                                     + "  <alignment>0</alignment>"
                                                     + "  <receipttype>1</receipttype>"
                                                     + " </print>";
xmlReceiptData = "";
             
                // The amount and the invoice number go as text, with an empty second argument and
                // empty receipt data.
                posResult = _PcPosFactory.PcStarterPurchase(dcPrice.ToString(), string.Empty, xmlReceiptData, dcNumFactor.ToString());
                // Response code "00" is success. Any other code returns the library's
                // ResponseDescription with bOk false.
                if (posResult.ResponseCode == "00")
                {
                    bOk = true;
                    return "کارت: " + posResult.CardNumberMask + "/ پیگری: " + posResult.TraceNumber + "/ مرجع: " + posResult.RRN + "";
                }
                else
                {
                    bOk = false;
                    return posResult.ResponseDescription;

                }
            }
            else
                return "";


        }



        static PcPosFactory _PcPosFactory;
        static TransactionType _tracsactionType;
        /// <summary>
        /// Sets the LAN address and initializes Persian responses on the factory that is already
        /// stored in _PcPosFactory.
        /// </summary>
        private static bool PurchaseInitialization(string vcIpAddress)
        {
            _tracsactionType = TransactionType.Purchase;
            _PcPosFactory.SetLan(vcIpAddress);
            _PcPosFactory.Initialization(ResponseLanguage.Persian, 0, AsyncType.SyncOrAsync);

            return false;
        }


        /// <summary>
        /// Static so that ResponseReady, which receives only the raw text, can reach the parser
        /// through pcpos.Response. Each Buy_Top call replaces it.
        /// </summary>
        static PCPOS pcpos;
        /// <summary>
        /// Results come back through the ResponseReady event into the static vcResultTop. The
        /// method then polls until that field is not empty, and gives up after 120 seconds with no reply.
        /// </summary>
        public static string Buy_Top(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bOk)
        {
            // Cleared first, so a result left by an earlier call is not taken as this call's
            // reply.
            vcResultTop = "";
            bOk = false;
            DataTable dt = GetIp(dcidBank, dcunicID);
            if (dt != null && dt.Rows.Count > 0)
            {
                pcpos = new PCPOS();
                pcpos.TerminalID = "";
                string vcIp = dt.Rows[0]["vcComPort"].ToString();
                pcpos.ConnectionType = PCPOS.cnType.ltTCP;

                pcpos.Amount = dcPrice.ToString();
                pcpos.Ip = dt.Rows[0]["vcComPort"].ToString();
                int port = 0;
                // The port comes from vcName only when it is numeric; otherwise Port is not set.
                if (int.TryParse(dt.Rows[0]["vcName"].ToString(), out port))
                {
                    pcpos.Port = port ;
                }
                try
                {
                    // The handler is attached before send_transaction so the reply reaches
                    // ResponseReady. ResponseReady writes vcResultTop, which the loop below polls.
                    pcpos.GetResponse += ResponseReady;
                    pcpos.send_transaction();
                }
                catch (Exception cs)
                {
                    bOk = false;
                    return cs.Message;
                }


                System.Threading.Thread.Sleep(1000);




                // Example: if the reply arrives 5 seconds after sending, the loop returns it
                // within 100 ms. If no reply arrives, the loop ends once Now passes dtEnd, about
                // 121 seconds after sending when the first sleep is counted.
                DateTime dtEnd = DateTime.Now.AddSeconds(120);
                while (true)
                {
                    if (vcResultTop.Length == 0 && DateTime.Now > dtEnd)
                        return "خطای پیش بینی نشده ای رخ داده است";
                    System.Threading.Thread.Sleep(100);
                    if (vcResultTop.Length > 0)
                    {
                        // "0" is the failure marker that ResponseReady writes; any other non-empty
                        // text is the receipt summary.
                        if (vcResultTop != "0")
                        {
                            bOk = true;
                            return vcResultTop;
                        }

                        else
                        {
                            return "خطای پیش بینی نشده ای رخ داده است";

                        }
                    }
                }
           

            }
            else
                return "خطای پیش بینی نشده ای رخ داده است";
        }

        /// <summary>
        /// Never shown; it is used only for the InvokeRequired check in ResponseReady.
        /// </summary>
        static TextBox txt_raw_resp = new TextBox();
        /// <summary>
        /// Empty means no reply yet, "0" means a failed reply, and any other text is a success
        /// summary. Buy_Top and ResponseReady share it.
        /// </summary>
        static string vcResultTop = "";


        static void ResponseReady(string raw_response)
        {
            // When InvokeRequired is true the reply is dropped. vcResultTop then stays empty and
            // Buy_Top waits until its timeout.
            if (txt_raw_resp.InvokeRequired)
               return;

            string parsed_Response = "";


            parsed_Response = pcpos.Response.GetParsedResp(raw_response);
            string[] stringSeparators = new string[] { "\r\n" };
            var lines = parsed_Response.Split(stringSeparators, StringSplitOptions.None);

            if (lines.Length > 0)
            {
                if (lines[0].Split(new char[] { '=' })[1].Trim() == "00")//اگر کد همین باشه  تراکنش موفق بوده است
                {
                    vcResultTop = "کارت: " + lines[2].Split(new char[] { '=' })[1] + "/ پیگری: " + lines[1].Split(new char[] { '=' })[1] + "/ مرجع: " + lines[3].Split(new char[] { '=' })[1] + "/  پایانه: " + lines[3].Split(new char[] { '=' })[1] + "";
                }
                else
                {
                    vcResultTop = "0";
                }
            }
        }

        public static string Buy_BehPardakhtlan_oldDLL(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bok)//بانک ملت
        {
            TcpClient client = null;
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                byte[] data = new byte[10025];
                client = new TcpClient("127.0.0.1", 1024);
                if (!client.Connected)
                {
                    ZARA.Message.ShowMessage("سرویس به پرداخت را چک نمایید");
                    bok = false;
                    return "";
                }
                NetworkStream stream = client.GetStream();
                // Builds the JSON by hand: for dcPrice 5000 the text is {"ServiceCode"
                // :"1","Amount":"5000"}. A price of 0 or less leaves Amount out.
                string strJson = "{\"ServiceCode\" :\"1";
                if (dcPrice > 0)
                    strJson += "\",\"Amount\":\"" + dcPrice.ToString();
                strJson += "\"}";
                byte[] dataSend = System.Text.Encoding.ASCII.GetBytes(strJson);
                stream.Write(dataSend, 0, dataSend.Length);
                stream.ReadTimeout = (1000 * 60 * 3); //3 دقیقه صبر می کند تا پاسخ را دریافت نماید
                // A single Read fills at most 10025 bytes. The whole buffer is then decoded and
                // deserialized into string pairs.
                int bytes = stream.Read(data, 0, data.Length);
                string responseSTR = System.Text.Encoding.UTF8.GetString(data);
                Dictionary<string, string> values = JsonConvert.DeserializeObject<Dictionary<string, string>>(responseSTR);
                client.Close();
                string vcResultCode = "";
                String strReceiptInfo = ParseJson(values, out vcResultCode);

                // ReturnCode "100" from ParseJson is success; the receipt text is returned in
                // either case.
                if (vcResultCode != "100")
                {
                    bok = false;
                    
                }

                else
                {
                    bok = true;

                    
                }
                return strReceiptInfo;
            }
            catch (Exception ex)
            {
                // If client is still null, Close throws into the empty catch, and the method ends
                // below with bok false and a null result.
                try
                {
                    ZARA.Message.ShowMessage(ex.Message.ToString());
                    client.Close();
                    bok = false;
                    return null;
                }
                catch
                {
                }
            }
            bok = false;
            return null;

        }
        public static string Buy_BehPardakhtlan(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor, out bool bok)//بانک ملت
        {
            Transaction.Connection connection = new Transaction.Connection();
            string vcIp = "";
            int Port = 0 ;
            DataTable dt = GetIp(dcidBank, dcunicID);
            if (dt != null && dt.Rows.Count > 0)
            {
                vcIp = dt.Rows[0]["vcComPort"].ToString();
                // vcName holds a number. Values 1 to 4 select serial ports COM1 to COM4; any other
                // number is the TCP port at the vcComPort address. Non-numeric text selects TCP
                // with port 0, because TryParse sets 0 on failure.
                if (int.TryParse(dt.Rows[0]["vcName"].ToString(), out Port))
                {
                    if (Port == 1 || Port == 2 || Port == 3 || Port == 4)
                        connection.CommunicationType = "serial";
                    else connection.CommunicationType = "TCP/IP";
                }
                else
                {
                    connection.CommunicationType = "TCP/IP";
                }
            }
            else
            {
                // With no active row the result is null and no message is shown.
                bok = false;
                return null;
            }


            
            POS_PC_v3.Result result1 = new Result();
            try
            {

                if (connection.CommunicationType == "serial")
                {
                    connection.PC_PORT_Name = "COM" + Port.ToString();
                    // Serial settings are fixed at 115200 baud, 8 data bits, no parity and one
                    // stop bit.
                    connection.PC_PORT_BaudRate = 115200;
                    connection.PC_PORT_DataBits = 8;
                    connection.PC_PORT_Parity = System.IO.Ports.Parity.None;
                    connection.PC_PORT_StopBits = System.IO.Ports.StopBits.One;
                }
                else
                {
                    connection.CommunicationType = "TCP/IP";
                    connection.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                    connection.POS_PORTtcp = Port ;
                    connection.POS_IP = vcIp;
                }
                POS_PC_v3.Transaction trans = new Transaction(connection);



                // dcunicID goes as the first argument and the amount as text; dcNumFactor is not
                // sent.
                result1 = trans.Debits_Goods_And_Service(dcunicID.ToString(), dcPrice.ToString (), "1000", "", "");
                // ReturnCode 100 is success, and the summary replaces each 'a' in TraceNumber with
                // '*'. Any other code returns null with no message shown.
                if (result1.ReturnCode == 100)
                {
                    bok = true;
                    return "کارت: " + result1.TraceNumber.Replace('a', '*') + "/ پیگیری: " + result1.TerminalNo.ToString() + "/ مرجع: " + result1.SerialTransaction.ToString() + "/ ";

                }
                else
                {
                    bok = false;
                    return null;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Exceptions are shown in a message box and end with bok false and null. If
                    // showing the box fails, the inner catch lets control fall through to the same
                    // result at the end.
                    ZARA.Message.ShowMessage(ex.Message.ToString());
                    bok = false;
                    return null;
                }
                catch
                {
                }
            }

            bok = false;
            return null;

        }
        static string ParseJson(Dictionary<string, string> values, out string vcResultCode)
        {

            string InfoToReceipt = "";
            vcResultCode = "";
            // Keys are matched case-sensitively, and the parts appear in the order the dictionary
            // yields them. An empty PAN is skipped, but the other listed keys are added even when
            // empty. Example: TraceNumber 12 with ReturnCode 100 gives the trace label, 12 and a
            // space, with vcResultCode "100".
            foreach (KeyValuePair<string, string> kvp in values)
            {
                //شماره کارت
                if (kvp.Key == "PAN")
                {
                    if (kvp.Value.Length > 0)
                    {
                        InfoToReceipt += "کارت: " + kvp.Value + " ";

                    }
                }
                else if (kvp.Key == "SerialTransaction")
                    InfoToReceipt += "سریال: " + kvp.Value + " ";
                else if (kvp.Key == "TraceNumber")
                    InfoToReceipt += "پیگیری: " + kvp.Value + " ";

                else if (kvp.Key == "TerminalNo")
                    InfoToReceipt += "ترمینال: " + kvp.Value + " ";
                ///////////////////نتیجه تراکنش موفق/نا موفق
                if (kvp.Key == "ReturnCode")
                {
                    // ReturnCode is checked outside the chain above. A reply without it leaves
                    // vcResultCode empty, which the caller treats as failure.
                    vcResultCode = kvp.Value;
                }
            }
            return InfoToReceipt;

        }

        private static DataTable GetIp(int dcidBank, int dcunicID)
        {
            // Returns the first active row that matches both the bank id and the system id;
            // callers check for null and zero rows. Unlike GetKindpoze, the system filter is
            // always applied, so a dcunicID of 0 matches only rows stored with 0.
            string vcSelect = @"DECLARE @dcidBank INT = "+dcidBank.ToString()+@" 
DECLARE @dcUnicId INT = "+dcunicID.ToString()+@"
SELECT TOP 1 t.vcName, 
       t.dcKindPoz, 
       t.vcComPort, 
       t.bActive, 
       t.dcUnicIdSys 
FROM   tblBase_PozBank t 
WHERE  t.dcidBank = @dcidBank 
       AND t.dcUnicIdSys = @dcUnicId 
       AND t.bActive = 1";

            select s1 = new select();
            return s1.selected_DataTable(vcSelect, "");

        }

        /// <summary>
        /// ErrorCode 0 means success, and vcMessage then holds the receipt summary; otherwise
        /// vcMessage holds the error text.
        /// </summary>
        public class TransactionResult
        {
            public int ErrorCode;
            public string vcMessage;
        }
        public static TransactionResult Buy_WithAsanPardakht_Sync(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor)//آسان پردخت
        {


            PCPos objPos = new PCPos();

            // Same query as GetIp, written inline.
            string vcSelect = @"DECLARE @dcidBank INT = "+dcidBank.ToString()+@" 
DECLARE @dcUnicId INT = "+dcunicID.ToString()+@"
SELECT TOP 1 t.vcName, 
       t.dcKindPoz, 
       t.vcComPort, 
       t.bActive, 
       t.dcUnicIdSys 
FROM   tblBase_PozBank t 
WHERE  t.dcidBank = @dcidBank 
       AND t.dcUnicIdSys = @dcUnicId 
       AND t.bActive = 1";
            Create_Properties.select s = new Create_Properties.select();
            DataTable dt = s.selected_DataTable(vcSelect, "");
            string vcIp = "";
            if (dt != null && dt.Rows.Count > 0)
            {
                vcIp = dt.Rows[0]["vcComPort"].ToString();
            }
            // A missing row leaves vcIp empty, so the method returns null without contacting a
            // terminal.
            if (vcIp.Trim() != "")
            {
                // The LAN port is fixed at 17000; only the address comes from vcComPort.
                objPos.InitLAN(vcIp, 17000);

                PaymentResult result = objPos.DoSyncPayment(dcPrice.ToString(), string.Empty, dcNumFactor.ToString(), DateTime.Now);

                TransactionResult tr = new TransactionResult();

                tr.ErrorCode = result.ErrorCode;
                if (tr.ErrorCode == 0)
                    tr.vcMessage = "کارت: " + result.CardNumber.Replace('a', '*') + "/ پیگیری: " + result.Stan + "/ مرجع: " + result.RRN + "/ ";
                else
                {
                    // The error text carries the numeric code in parentheses, unlike the
                    // asynchronous path in MyHandler.
                    tr.vcMessage = result.ErrorMsg + "(کد خطا :"+result.ErrorCode.ToString()+")";
                }

                return tr;
            }
            return null;
        }

        /// <summary>
        /// Raised by MyHandler with a TransactionResult as sender and null EventArgs.
        /// </summary>
        public event System.EventHandler onFinish;
        public void Buy_WithAsanPardakht_ASync(int dcidBank, int dcunicID, long dcPrice, int dcNumFactor)//آسان پردخت
        {
            try
            {
                MyHandler handler = new MyHandler();
                // Copies the delegate that onFinish holds at this moment. Delegates are immutable,
                // so handlers added to onFinish after this call are not invoked for this payment.
                handler.event_OnTransactionDone = onFinish;

                PCPos objPos = new PCPos();

                string vcSelect = @"DECLARE @dcidBank INT = "+dcidBank.ToString()+@" 
DECLARE @dcUnicId INT = "+dcunicID.ToString()+@"
SELECT TOP 1 t.vcName, 
       t.dcKindPoz, 
       t.vcComPort, 
       t.bActive, 
       t.dcUnicIdSys 
FROM   tblBase_PozBank t 
WHERE  t.dcidBank = @dcidBank 
       AND t.dcUnicIdSys = @dcUnicId 
       AND t.bActive = 1";
                Create_Properties.select s = new Create_Properties.select();
                DataTable dt = s.selected_DataTable(vcSelect, "");
                string vcIp = "";
                if (dt != null && dt.Rows.Count > 0)
                {
                    vcIp = dt.Rows[0]["vcComPort"].ToString();
                }
                // With no row or a blank address nothing is sent, and onFinish is never raised.
                if (vcIp.Trim() != "")
                {
                    objPos.InitLAN(vcIp, 17000);
                    // The outcome arrives later through handler.OnTransactionDone.
                    objPos.DoASyncPayment(dcPrice.ToString(), string.Empty, dcNumFactor.ToString(), DateTime.Now, handler);
                }
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage(ex.ToString());

            }

        }
    }

    /// <summary>
    /// Adapts the completion callback of PosInterface to the delegate that
    /// Buy_WithAsanPardakht_ASync supplies.
    /// </summary>
    public class MyHandler : ITransactionDoneHandler
    {
        public EventHandler event_OnTransactionDone = null;
        public void OnTransactionDone(PosInterface.TransactionResult result)
        {
            try
            {
                if (event_OnTransactionDone != null)
                {
                    ClsBase_PozBank.TransactionResult trans = new ClsBase_PozBank.TransactionResult();
                    trans.ErrorCode = result.ErrorCode;
                    if (trans.ErrorCode == 0)
                        trans.vcMessage = "کارت: " + result.CardNumber.Replace('a', '*') + "/ پیگیری: " + result.Stan + "/ مرجع: " + result.RRN + "/ ";
                    else
                    {
                        trans.vcMessage = result.ErrorMsg;
                    }
                    // Subscribers receive the converted result as sender, so they must cast it to
                    // ClsBase_PozBank.TransactionResult; e is always null.
                    event_OnTransactionDone(trans, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown by subscribers, are shown in a message box and
                // are not passed on.
                ZARA.Message.ShowMessage(ex.ToString());

            }
        }

        public void OnFinish(string message)
        {

        }

    }
}
