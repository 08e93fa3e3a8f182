/*
 * Runs one payment request against a terminal over TCP or a serial port and returns the outcome as
 * a transInfo. Callers pick the link with set_Comm_Type and store its settings with set_TCP_info
 * or set_serial_info, and optionally set_receive_timeout. These settings live in static fields, so
 * every MainWindow instance sees the same values, including the ones that SerialPortInterface and
 * mimeriaTCPClient create to read them. transaction checks the amount and the two text lines, then
 * steps through a state machine: open the link, send ENQ, wait for ACK, send the ';'-separated
 * request, read the ';'-separated reply, and close. trans_state turns the terminal's numeric
 * result into the message stored in the result.
 */
using System;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using TCP_manager;
using data_manager;


namespace PC_DLL
{
    /// <summary>
    /// Result of one transaction call: the terminal's reply fields kept as text, a message, and a
    /// numeric status code.
    /// </summary>
    public class transInfo
    {
        private string _stan;
        private string _referenceNum;
        private string _transactionDate;
        private string _transAmount;
        private string _terminalNum;
        private string _merchantNum;
        private string _pan;
        private string _date;
        private string _time;
        private string _cancel;
        private string _transString;
        private int _statuCode;

        public string stan
        {
            get { return _stan; }
            set { _stan = value; }
        }
        
        public string referencenum
        {
            get { return _referenceNum; }
            set { _referenceNum = value; }
        }
        
        public string transamount
        {
            get { return _transAmount; }
            set { _transAmount = value; }
        }

        public string terminalnum
        {
            get { return _terminalNum; }
            set { _terminalNum = value; }
        }

        public string merchantnum
        {
            get { return _merchantNum; }
            set { _merchantNum = value; }
        }
        
        public string pan
        {
            get { return _pan; }
            set { _pan = value; }
        }
        
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        public string cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        /// <summary>
        /// Holds either a local validation or link error text set by transaction, or the text that
        /// trans_state chose for the terminal's result code.
        /// </summary>
        public string transactionStatus
        {
            get { return _transString; }
            set { _transString = value; }
        }

        /// <summary>
        /// Set by transaction to 0 for terminal code 100, and to -1 by default, on any local
        /// failure, or for codes 300 and 500. Any other terminal code is stored unchanged.
        /// </summary>
        public int statusCode
        {
            get { return _statuCode; }
            set { _statuCode = value; }
        }
    }

    public class MainWindow
    {
        /* Costants */

        public const int not_send_ENQ = 101;
        public const int not_open_port = 102;
        public const int not_recieve_ACK = 103;
        public const int not_send_info = 104;
        public const int shortage_amount_lenght = 105;
        public const int trans_empty = 107;
        public const int trans_success = 108;
        public const int not_zero = 109;
        public const int high_lenght = 110;

        /// <summary>
        /// States of transaction's loop; each case does one step and sets the next state, and
        /// state_finish is the only one that returns.
        /// </summary>
        public const int state_start = 0;
        public const int state_send_ENQ = 1;
        public const int state_receive_ack = 2;
        public const int state_send_msg = 3;
        public const int state_receive_trans_info = 4;
        public const int state_receive_EOT = 5;
        public const int state_finish = 6;

        /// <summary>
        /// Values of comm_type. A static int starts at 0, so until set_Comm_Type matches a name,
        /// comm_type is INVALID.
        /// </summary>
        public const int INVALID = 0;
        public const int TCP_TYPE = 1;
        public const int SERIAL_TYPE = 2;
        /// <summary>
        /// SERIAL and TCP are single static links shared by every MainWindow instance; transaction
        /// opens and closes them on each call.
        /// </summary>
        public static SerialPortInterface SERIAL = new SerialPortInterface();
        public static mimeriaTCPClient TCP = new mimeriaTCPClient();
        /// <summary>
        /// Holds the last raw reply that transaction read, shared across instances.
        /// </summary>
        public static string msg;

        public static string serial_port_name;
        public static string ip_Port;
        public static int server_port;
        /// <summary>
        /// The receive timeout in seconds, kept as text; the default "120" becomes 120000 ms in
        /// both receivers.
        /// </summary>
        public static string receive_timeout = "120";
        public static int comm_type;

        /// <summary>
        /// Returns the two names that set_Comm_Type accepts, in that exact spelling.
        /// </summary>
        public string[] CommunicationTypes()
        {
            string[] types = new string[2];

                types[0] = "TCP";
                types[1] = "Serial";

                return types;
        }

        public void set_Comm_Type(string communication)
        {
            // The match is case-sensitive, so "tcp" sets INVALID, and transaction then stops in
            // its first state with an unknown-link message.
            switch (communication)
            {
                case "TCP":
                    comm_type = TCP_TYPE;
                    break;
                case "Serial":
                    comm_type = SERIAL_TYPE;
                    break;
                default:
                    comm_type = INVALID;
                    break;
            }
        }

        public string[] list_serial_port()
        {
            return SERIAL.getAvailablePorts();
        }

        public void set_TCP_info( string ipPort, string serverPort)
        {
            ip_Port = ipPort;
            // serverPort must parse as an Int32, or Parse throws. ip_Port has already been
            // assigned by then, so it changes even when the port does not.
            server_port = Int32.Parse(serverPort);
        }

        public void set_serial_info (string Port )
        {
            serial_port_name = Port;
        }

        public string get_serial_port()
        {
            return serial_port_name;
        }

        /// <summary>
        /// Stored without checking; a non-numeric value makes get_receive_timeout throw
        /// FormatException at the next receive.
        /// </summary>
        public void set_receive_timeout(string timeout)
        {
            receive_timeout = timeout;
        }

        public int get_receive_timeout()
        {
            return Int32.Parse(receive_timeout);
        }

        /// <summary>
        /// Validation failures return at once with statusCode -1 and never touch the link. After
        /// that, every path goes through state_finish, which closes the link that comm_type names
        /// before returning.
        /// </summary>
        public transInfo transaction(string amount, string advertise1, string advertise2)
        {
            string transMessage;
            int state = state_start;
            transInfo transResult = new transInfo();
            // Starts at -1 so that any early return, link failure or unparsable reply reports
            // failure; only a parsed reply overwrites it.
            transResult.statusCode = -1;

            // The lookbehind matches after every character, so each element holds one character
            // and amountfirst[0] is the first one. For example, "05000" yields "0" first and is
            // rejected below.
            string[] amountfirst = Regex.Split(amount, @"(?<=^(.{1})+)");

            if (amountfirst[0] == "0")
            {
                transResult.transactionStatus = "مبلغ غیر مجاز";
                return transResult;
            }

            // Only the length is checked, not the digits: "999" is rejected and "1000" passes.
            if (amount.Length < 4)
            {
                transResult.transactionStatus = "مبلغ باید بیشتر از 1000 ریال باشد";
                return transResult;
            }

            // Each text line may have at most 100 characters. For example, amount "25000" with
            // lines "A" and "B" gives "25000;A;B;".
            if (advertise1.Length <= 100 && advertise2.Length <= 100)
                transMessage = amount + ';' + advertise1 + ';' + advertise2 + ';';
            else
            {
                transResult.transactionStatus = "حداکثر طول مجاز متن 100 کارکتر میباشد";
                return transResult;
            }

            // This checks the serial port whatever comm_type is. If the port is already open, the
            // else branch returns without starting an exchange.
            if (SERIAL.isOpen() == false)
            {
                // Each pass runs one state's case. The breaks inside a case leave only the switch,
                // so the loop goes on with whatever state was just set.
                while (true)
                {
                    switch (state)
                    {
                        // A failed open sets state_finish, and the inner break skips the move to
                        // state_send_ENQ. An INVALID comm_type also ends here.
                        case state_start:
                            // open port
                            if (comm_type == SERIAL_TYPE)
                            {    if (SERIAL.Open() == false)
                                {
                                    transResult.transactionStatus = "پورت باز نشده است";
                                    state = state_finish;
                                    break;
                                }
                            }else if (comm_type == TCP_TYPE){
                                if(TCP.openClientSocket(ip_Port, server_port) == false)
                                {
                                    transResult.transactionStatus = "تنظيمات شبکه صحيح نميباشد";
                                    state = state_finish;
                                    break;
                                }
                            }else{
                                transResult.transactionStatus = "نوع ارتباط نامشخص";
                                    state = state_finish;
                                    break;
                            }
                            state = state_send_ENQ;
                            break;

                        // ENQ is the single control character U+0005. A failed send goes straight
                        // to state_finish.
                        case state_send_ENQ:
                            // send ENQ
                            if (comm_type == TCP_TYPE)
                            {
                                if (TCP.sendData("\u0005") == false)
                                {
                                    transResult.transactionStatus = " عدم برقراری ارتباط با پایانه ";
                                    state = state_finish;
                                    break;
                                }
                            }else if (comm_type == SERIAL_TYPE)
                            {
                                if (SERIAL.send("\u0005") == false) // send ENQ
                                {
                                    transResult.transactionStatus = " عدم برقراری ارتباط با پایانه ";
                                    state = state_finish;
                                    break;
                                }
                            }
                            state = state_receive_ack;
                            break;

                        // TCP.receiveData("ACK") returns "ACK" only when the first received byte
                        // is 6. The serial path reads until a 0x06 byte within the port's read
                        // timeout, which Open sets to 12 seconds.
                        case state_receive_ack:
                            // receive ACK
                            if (comm_type == TCP_TYPE)
                            {    if (TCP.receiveData("ACK") != "ACK")
                                {
                                    transResult.transactionStatus = "عدم دریافت پاسخ از پایانه";
                                    state = state_finish;
                                }
                                else
                                    state = state_send_msg;
                            }else if (comm_type == SERIAL_TYPE)
                            {
                                if (recieve_Control_Byte("ACK") == false)
                                {
                                    transResult.transactionStatus = "عدم دریافت پاسخ از پایانه";
                                    state = state_finish;
                                }
                                else
                                    state = state_send_msg;
                            }
                            break;

                        // Both links send the request as code page 1256 bytes: TCP.sendData
                        // encodes it that way, and so does SERIAL.send_string.
                        case state_send_msg:
                            // send transactions info
                            if (comm_type == TCP_TYPE)
                            {    if (TCP.sendData(transMessage) == false)
                                {
                                    transResult.transactionStatus = "عدم ارسال اطلاعات مالی";
                                    state = state_finish;
                                    break;
                                }
                            }else if (comm_type == SERIAL_TYPE)
                            {
                                if (SERIAL.send_string(transMessage) == false) // send trans info
                                {
                                    transResult.transactionStatus = "عدم ارسال اطلاعات مالی";
                                    state = state_finish;
                                    break;
                                }
                            }
                            state = state_receive_trans_info;
                            break;

                        // Reads a single reply. Both receivers return string.Empty on timeout or
                        // error, and that case ends with the long-wait message.
                        case state_receive_trans_info:
                            // receive state of transaction

                            long timePassed = DateTime.Now.Ticks;

                            // This inner loop runs once, because both branches set state_finish
                            // and break.
                            while (true)
                            {
                                if (comm_type == TCP_TYPE)
                                    msg = TCP.receiveData("DATA"); 
                                else if (comm_type == SERIAL_TYPE)
                                    msg = SERIAL.Receive();

                                if (msg != string.Empty)
                                {
                                    string[] split = msg.Split(new Char[] { ';' });
                                    int transStatusCode;
                                    // The reply needs at least nine ';' fields, in this order:
                                    // stan, reference, amount, terminal, merchant, pan, date,
                                    // time, status. A reply with eight fields, or a non-integer
                                    // ninth field, gives the unknown-error message and keeps
                                    // statusCode at -1.
                                    if (split.Length < 9 || !Int32.TryParse(split[8], out transStatusCode))
                                    {
                                        transResult.transactionStatus = "خطای نامشخص";
                                        state = state_finish;
                                        break;
                                    }
                                    transResult.stan = split[0];
                                    transResult.referencenum = split[1];
                                    transResult.transamount = split[2];
                                    transResult.terminalnum = split[3];
                                    transResult.merchantnum = split[4];
                                    transResult.pan = split[5];
                                    transResult.date = split[6];
                                    // The date "0000/00/00" is replaced by the current UTC date in
                                    // the host's short date format.
                                    if (transResult.date == "0000/00/00")
                                    {
                                        DateTime date = DateTime.UtcNow;
                                        String dateString = date.ToShortDateString();
                                        transResult.date = dateString.ToString();
                                    }
                                    transResult.time = split[7];

                                    // The time "00:00:00" is replaced by the local time in the
                                    // host's long time format.
                                    if (transResult.time == "00:00:00")
                                    {
                                        DateTime time = DateTime.Now;
                                        String timeString = time.ToLongTimeString();
                                        transResult.time = timeString.ToString();
                                    }

                                    // For example, 100 becomes 0, 300 or 500 becomes -1, and 51
                                    // stays 51, while trans_state still picks the message from the
                                    // raw code.
                                    if (transStatusCode == 100)
                                        transResult.statusCode = 0;
                                    else if (transStatusCode == 300 || transStatusCode == 500)
                                        transResult.statusCode = -1;
                                    else
                                        transResult.statusCode = transStatusCode;

                                    transResult.transactionStatus = trans_state(transStatusCode);

                                    state = state_finish;
                                    break; 
                                }
                                else
                                {
                                    transResult.transactionStatus = "(انتظار طولانی (عدم دريافت نتیجه تراکنش";
                                    state = state_finish;
                                    break;
                                }
                            }
                            break;

                        // Only the link named by comm_type is closed; with INVALID nothing is
                        // closed.
                        case state_finish:
                            if (comm_type == SERIAL_TYPE)
                                SERIAL.Close();
                            else if (comm_type == TCP_TYPE)
                                TCP.closeClientSocket();
                            return transResult;
                    }
                }

            }
            else
            {
                // In Serial mode the open port is closed, so the next call can open it again. In
                // TCP mode the call returns with statusCode -1 and transactionStatus still null.
                if (comm_type == SERIAL_TYPE)
                {
                    SERIAL.Close();
                    transResult.transactionStatus = "port is still open";
                }
                return transResult;
            }
        }

        /// <summary>
        /// For "ACK" this waits for byte 0x06, and for "EOT" for 0x04, through SERIAL.receive_CB,
        /// which drops input up to and including that byte. Any other argument reads nothing and
        /// returns true.
        /// </summary>
        public bool recieve_Control_Byte(string controlByte)
        {
            bool b = true;
            switch (controlByte)
            {
                case "ACK":
                    bool acked = SERIAL.receive_CB("\u0006");
                    if (acked == false)
                        b = false;
                    break;
                case "EOT":
                    bool eot = SERIAL.receive_CB("\u0004");
                    if (eot == false)
                        b = false;
                    break;
                default:
                    break;
            }
            return b;
        }

        /// <summary>
        /// Maps terminal result codes to display text; 100 is the success code. Codes not listed, 0
        /// among them, fall through to the generic message after the switch.
        /// </summary>
        public string trans_state(int status)
        {
            switch (status)
            {
                case 100:
                    return "تراکنش موفق";
                case 1:
                    return "تراکنش ناموفق";
                case 90:
                    return "تراکنش ناموفق";
                case 19:
                    return "تراکنش ناموفق";
                case 40:
                    return "تراکنش ناموفق";
                case 43:
                    return "تراکنش ناموفق";
                case 51:
                    return "موجودي کافي نمي باشد";
                case 63:
                    return "تراکنش ناموفق";
                case 94:
                    return "تراکنش تکراري";
                case 95:
                    return "دريافت ناموفق";
                case 34:
                    return "تراکنش ناموفق";
                case 99:
                    return "تراکنش ناموفق";
                case 98:
                    return "تراکنش ناموفق";
                case 55:
                    return "رمز نامعتبر است";
                case 3:
                    return "تراکنش نامعتبر است";
                case 5:
                    return "تراکنش نامعتبر است";
                case 12:
                    return "تراکنش نامعتبر است";
                case 13:
                    return "تراکنش نامعتبر است";
                case 14:
                    return "تراکنش نامعتبر است";
                case 15:
                    return "کارت نامعتبر است";
                case 23:
                    return "تراکنش نامعتبر است";
                case 30:
                    return "تراکنش نامعتبر است";
                case 31:
                    return "تراکنش نامعتبر است";
                case 33:
                    return "کارت نامعتبر است";
                case 38:
                    return "تراکنش نامعتبر است";
                case 39:
                    return "کارت نامعتبر است";
                case 41:
                    return "کارت نامعتبر است";
                case 42:
                    return "کارت نامعتبر است";
                case 44:
                    return "کارت نامعتبر است";
                case 52:
                    return "کارت نامعتبر است";
                case 53:
                    return "کارت نامعتبر است";
                case 54:
                    return "کارت نامعتبر است";
                case 56:
                    return "کارت نامعتبر است";
                case 57:
                    return "تراکنش نامعتبر است";
                case 58:
                    return "تراکنش نامعتبر است";
                case 61:
                    return "تراکنش نامعتبر است";
                case 62:
                    return "تراکنش نامعتبر است";
                case 65:
                    return "تراکنش نامعتبر است";
                case 75:
                    return "تراکنش نامعتبر است";
                case 201:
                case 202:
                case 203:
                case 204:
                case 205:
                    return "تراکنش ناموفق،خطای داخلی";
                case 300:
                    return "تراکنش لغو شد";
                case 500:
                    return "خطاي پرينتر";

            }
            return "خطای نامشخص";
        }

        /// <summary>
        /// Marshal.ReleaseComObject throws for an object that is not a COM object, and the catch
        /// absorbs that. GC.Collect in finally runs in both cases.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }
    }
}
