// What the SMS gateway stand-in keeps and how it answers (see Program.cs). One account for every user name,
// password and signature. Its own conventions, since no gateway is here to copy:
// - a message is sent to each non-empty number it names; each gets an id (1, 2, 3, … shared by messages,
//   schedules and inbox entries); the credit (the second argument, default 0) falls by one per number;
// - delivery of an id: 1 when a message with that id was kept, 0 when not;
// - inbox queries and GetMessage location 1 read the inbox, location 2 the sent messages, location 3 the schedules;
// - refusals use the codes the ParsGreen callers name: -1 no signature, 2 no text, 3 no number, -1 a schedule
//   time already past, 61 a schedule kept; an SMSOnline send with an empty number or text answers a fault.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SmsGateway
{
    internal sealed class Gateway
    {
        const string ParsGreen = "http://ParsGreen.com/";

        sealed class Sms
        {
            public string Id, From, To, Text;
            public bool IsRead;
            public DateTime When;
        }

        readonly List<Sms> sent = new List<Sms>(), inbox = new List<Sms>(), schedules = new List<Sms>();
        double credit;
        int lastId;

        /// <summary>
        /// The credit starts from this argument alone, where a real gateway account's balance is
        /// held by the provider. Send then lowers it by one per number.
        /// </summary>
        public Gateway(double credit) { this.credit = credit; }

        /// <summary>
        /// Incoming messages reach the inbox only through this call, which the /inbox POST in
        /// Program.cs makes. A real gateway fills its inbox from texts sent to the line's number.
        /// </summary>
        public string Receive(string from, string to, string text)
        {
            var sms = new Sms { Id = (++lastId).ToString(), From = from, To = to, Text = text, When = DateTime.Now };
            inbox.Add(sms);
            return sms.Id;
        }

        public void Handle(Call call, XElement response)
        {
            XNamespace ns = response.Name.Namespace;
            bool parsGreen = ns == ParsGreen;
            void Result(object value) => response.Add(Value(ns + (call.Name + "Result"), value));

            switch (call.Name)
            {
                case "SendSms":
                    {
                        string[] to = call.Array("to");
                        if (to.Length == 0 || to.Any(n => n.Trim() == ""))
                            throw new GatewayFault("empty number");
                        if (call.Text("text") == "")
                            throw new GatewayFault("empty text");
                        string[] ids = Send(call.Text("from"), to, call.Text("text"));
                        Result(1);
                        response.Add(Value(ns + "recId", ids), Value(ns + "status", ids.Select(i => (sbyte)1).ToArray()));
                        break;
                    }
                case "SendGroupSMS":
                    {
                        string[] to = call.Array("to").Where(n => n.Trim() != "").ToArray();
                        int code = call.Text("signature") == "" ? -1 : call.Text("text") == "" ? 2 : to.Length == 0 ? 3 : 1;
                        string[] ids = code == 1 ? Send(call.Text("from"), to, call.Text("text")) : new string[0];
                        Result(code);
                        response.Add(Value(ns + "success", ids.Length), Value(ns + "retStr", ids));
                        break;
                    }
                case "GetCredit":
                    Result(credit);
                    break;
                case "GetDelivery":
                    {
                        // Delivery here means only that Send kept the id, so it is known at once,
                        // while a real gateway reports delivery when the network confirms it.
                        int kept = sent.Any(s => s.Id == call.Text("recId")) ? 1 : 0;
                        Result(parsGreen ? (object)kept : kept.ToString());
                        break;
                    }
                case "GetInboxCount":
                    Result(inbox.Count(s => s.IsRead == XmlConvert.ToBoolean(call.Text("isRead"))));
                    break;
                case "getMessages":
                    {
                        IEnumerable<Sms> list = Location(XmlConvert.ToInt32(call.Text("location")));
                        if (call.Text("from") != "")
                            list = list.Where(s => s.From == call.Text("from"));
                        Result(list.Skip(XmlConvert.ToInt32(call.Text("index"))).Take(XmlConvert.ToInt32(call.Text("count")))
                            .Select(s => new XElement(ns + "MessagesBL", new XElement(ns + "IsRead", XmlConvert.ToString(s.IsRead)))).ToArray());
                        break;
                    }
                case "AddSchedule":
                    Result(XmlConvert.ToInt32(Schedule(call.Text("from"), call.Text("to"), call.Text("text"), call.Text("scheduleDateTime"))));
                    break;
                case "RegSchdeule":
                    {
                        DateTime when = XmlConvert.ToDateTime(call.Text("date"), XmlDateTimeSerializationMode.Local);
                        string[] to = call.Array("to").Where(n => n.Trim() != "").ToArray();
                        int code = call.Text("signature") == "" ? -1 : call.Text("body") == "" ? 2 : to.Length == 0 ? 3 : when < DateTime.Now ? -1 : 61;
                        string id = code == 61 ? Schedule(call.Text("from"), string.Join(",", to), call.Text("body"), call.Text("date")) : "";
                        Result(code);
                        response.Add(Value(ns + "scheduleIdEncrypt", id));
                        break;
                    }
                case "DeleteSchedule":
                    Result(schedules.RemoveAll(s => s.Id == call.Text("scheduleIdEncrypt")));
                    break;
                case "GetMessage":
                    {
                        var table = new DataTable("Table");
                        foreach (string column in new[] { "msgIdEncrypt", "from", "to", "text" })
                            table.Columns.Add(column);
                        table.Columns.Add("isRead", typeof(bool));
                        int location = XmlConvert.ToInt32(call.Text("location"));
                        bool isRead = XmlConvert.ToBoolean(call.Text("isRead"));
                        foreach (Sms s in Location(location).Where(s => location != 1 || s.IsRead == isRead))
                            table.Rows.Add(s.Id, s.From, s.To, s.Text, s.IsRead);
                        var data = new DataSet("NewDataSet");
                        data.Tables.Add(table);
                        Result(data);
                        break;
                    }
                case "MsgChangeIsRead":
                    {
                        Sms sms = inbox.FirstOrDefault(s => s.Id == call.Text("msgIdEncrypt"));
                        if (sms != null)
                            sms.IsRead = XmlConvert.ToBoolean(call.Text("isRead"));
                        Result(sms != null);
                        break;
                    }
                case "DeleteMsg":
                    Result(inbox.RemoveAll(s => s.Id == call.Text("msgIdEncrypt")) > 0);
                    break;
                default:
                    throw new GatewayFault(call.Name + " is not answered by the SMS gateway stand-in");
            }
        }

        /// <summary>
        /// Records each message in the sent list and hands it to no phone network, where a real
        /// gateway would pass it on for delivery to the number.
        /// </summary>
        string[] Send(string from, string[] to, string text)
        {
            var ids = new List<string>();
            foreach (string number in to)
            {
                var sms = new Sms { Id = (++lastId).ToString(), From = from, To = number, Text = text, When = DateTime.Now };
                sent.Add(sms);
                ids.Add(sms.Id);
                credit--;
            }
            return ids.ToArray();
        }

        /// <summary>
        /// The schedule is only kept. Its time never triggers a send and no credit is taken, unlike
        /// a real gateway, which sends the message when that time comes.
        /// </summary>
        string Schedule(string from, string to, string text, string when)
        {
            var sms = new Sms { Id = (++lastId).ToString(), From = from, To = to, Text = text, When = XmlConvert.ToDateTime(when, XmlDateTimeSerializationMode.Local) };
            schedules.Add(sms);
            return sms.Id;
        }

        IEnumerable<Sms> Location(int location) => location == 1 ? inbox : location == 2 ? sent : location == 3 ? schedules : Enumerable.Empty<Sms>();

        /// <summary>One value as the element the SOAP client's XmlSerializer reads.</summary>
        static XElement Value(XName name, object value)
        {
            var element = new XElement(name);
            switch (value)
            {
                case string[] items:
                    element.Add(items.Select(i => new XElement(name.Namespace + "string", i)));
                    break;
                case sbyte[] items:
                    element.Add(items.Select(i => new XElement(name.Namespace + "byte", XmlConvert.ToString(i))));
                    break;
                case XElement[] items:
                    element.Add(items);
                    break;
                case DataSet data:
                    var diffgram = new System.IO.StringWriter();
                    data.WriteXml(diffgram, XmlWriteMode.DiffGram);
                    element.Add(XElement.Parse(data.GetXmlSchema()), XElement.Parse(diffgram.ToString()));
                    break;
                case bool b:
                    element.Value = XmlConvert.ToString(b);
                    break;
                case double d:
                    element.Value = XmlConvert.ToString(d);
                    break;
                case int i:
                    element.Value = XmlConvert.ToString(i);
                    break;
                default:
                    element.Value = value.ToString();
                    break;
            }
            return element;
        }
    }
}
