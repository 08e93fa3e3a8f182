// Stands in for Microsoft SQL Server, the program's database, which can't be had on these machines.
// It listens on 127.0.0.1 (port 1433, or the port given as the first argument; 0 picks a free one) and
// speaks enough of the TDS protocol for Mono's System.Data.SqlClient and EntityFramework 6's SQL Server
// provider: pre-login (no encryption), login (any user and password), SQL batches, remote procedure
// calls, transaction requests and attention. It stores nothing and makes no data up: it answers as SQL
// Server does over an empty database, each SELECT with the columns it names (typed from Tables.txt, see
// SelectColumns.cs) and no rows, or the one row SQL Server always gives (no FROM, only aggregates), and DONE.
// Each statement it receives is written to standard output, one to a line:
//   SQL: <batch text>
//   RPC: <procedure> <parameters>            e.g. RPC: sp_executesql N'select … where id=@id', N'@id int', @id=5
//   TM: BEGIN TRANSACTION | COMMIT TRANSACTION | ROLLBACK TRANSACTION | SAVE TRANSACTION
// Line breaks inside a statement are written as \r and \n. Notes (the listening port, errors) go to
// standard error: "SqlServerStandIn listening on 127.0.0.1:<port>".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        static readonly object logLock = new object();
        static TextWriter output;
        static int nextSpid = 51;

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.Error.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Error.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int spid = Interlocked.Increment(ref nextSpid);
                var thread = new Thread(() => new TdsSession(client, spid).Run()) { IsBackground = true };
                thread.Start();
            }
        }

        /// <summary>Writes one received statement as one line and flushes it.</summary>
        public static void Log(string line)
        {
            line = line.Replace("\r", "\\r").Replace("\n", "\\n");
            lock (logLock)
                output.WriteLine(line);
        }

        public static void Note(string line)
        {
            lock (logLock)
                Console.Error.WriteLine(line);
        }
    }
}
