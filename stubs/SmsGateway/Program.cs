// Stands in for the SMS gateways that the 023_SMS part talks to and that can't be had here: the SMSOnline
// web services (Send.asmx, Schedule.asmx, namespace http://tempuri.org/) and the ParsGreen API services
// (SendSMS, ScheduleService, ProfileService, MsgService and the SendSMSSoap WCF contract, namespace
// http://ParsGreen.com/). It listens on http://127.0.0.1:<port>/ (port 8023, or the first argument; 0 picks
// a free one; the second argument is the starting credit, default 0) and answers SOAP 1.1 document/literal calls by the operation's element name, whatever the path.
// It sends nothing anywhere: it keeps in memory the messages and schedules it is given and answers credit,
// delivery and inbox queries from what it kept (see Gateway.cs). Operations it keeps nothing for answer a
// SOAP fault. Each call is written to standard output, one line: "<Operation> name=value; …" (array items
// joined by commas). Notes go to standard error: "SmsGateway listening on http://127.0.0.1:<port>/".
// A message that a panel receives can't reach this machine: POST /inbox with the form fields from, to and
// text puts one into the inbox (its id is the answer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace SmsGateway
{
    internal static class Program
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static TextWriter output;

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8023;
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
            var gateway = new Gateway(args.Length > 1 ? double.Parse(args[1]) : 0);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.Error.WriteLine("SmsGateway listening on http://127.0.0.1:" + port + "/");
            Console.Error.Flush();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    lock (gateway)
                        Answer(gateway, context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        static void Answer(Gateway gateway, HttpListenerContext context)
        {
            string text;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();

            if (context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/inbox", StringComparison.OrdinalIgnoreCase))
            {
                var form = text.Split('&').Select(pair => pair.Split(new[] { '=' }, 2)).ToDictionary(
                    pair => pair[0], pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "");
                Log("inbox from=" + Form(form, "from") + "; to=" + Form(form, "to") + "; text=" + Form(form, "text"));
                Write(context, 200, "text/plain", gateway.Receive(Form(form, "from"), Form(form, "to"), Form(form, "text")));
                return;
            }

            XElement call = XDocument.Parse(text).Root.Element(soap + "Body").Elements().First();
            var request = new Call(call);
            Log(call.Name.LocalName + " " + string.Join("; ", call.Elements().Select(e =>
                e.Name.LocalName + "=" + (e.HasElements ? string.Join(",", e.Elements().Select(i => i.Value)) : e.Value))));

            XElement body;
            try
            {
                var response = new XElement(call.Name.Namespace + (call.Name.LocalName + "Response"));
                gateway.Handle(request, response);
                body = response;
            }
            catch (Exception fault)
            {
                if (!(fault is GatewayFault))
                    Console.Error.WriteLine(fault);
                body = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", fault.Message));
            }
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", body));
            Write(context, body.Name == soap + "Fault" ? 500 : 200, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
        }

        static string Form(Dictionary<string, string> form, string name) => form.TryGetValue(name, out string value) ? value : "";

        static void Write(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static void Log(string line)
        {
            output.WriteLine(line.Replace("\r", "\\r").Replace("\n", "\\n"));
        }
    }

    /// <summary>The operation's element: its name and its parameters by name.</summary>
    internal sealed class Call
    {
        readonly XElement element;
        public Call(XElement element) { this.element = element; }
        public string Name => element.Name.LocalName;
        public string Text(string name) => element.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        public string[] Array(string name) =>
            element.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Elements().Select(e => e.Value).ToArray() ?? new string[0];
    }

    internal sealed class GatewayFault : Exception
    {
        public GatewayFault(string message) : base(message) { }
    }
}
