// Part of the SQL Server stand-in (see Program.cs): one client connection, on its own thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal sealed class TdsSession
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        const byte StatusEom = 0x01, StatusResetConnection = 0x08, StatusResetConnectionSkipTran = 0x10;

        // Arabic_CS_AS_WS (LCID 0x0401, kana-insensitive, sort id 0): the collation the program's own
        // ClsDbConfig.Create_db gives its databases, so varchar values travel as code page 1256.
        public static readonly byte[] Collation = { 0x01, 0x04, 0x40, 0x00, 0x00 };

        static readonly Regex engineEdition = new Regex(@"serverproperty\s*\(\s*'EngineEdition'\s*\)", RegexOptions.IgnoreCase);

        readonly TcpClient client;
        readonly Stream stream;
        readonly int spid;
        int packetSize = 4096;
        uint tdsVersion = 0x74000004;
        bool Tds72 => tdsVersion >= 0x72000000;
        long transactionId;
        byte[] currentTransaction = new byte[0];

        public TdsSession(TcpClient client, int spid)
        {
            this.client = client;
            this.spid = spid;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] payload = ReadMessage(out type, out status);
                    if (payload == null)
                        break;
                    try
                    {
                        Handle(type, status, payload);
                    }
                    catch (IOException) { throw; }
                    catch (Exception e)
                    {
                        // A request that fails to parse gets only a bare final DONE, not the ERROR
                        // token SQL Server sends, so the client is told of no error.
                        Program.Note("SqlServerStandIn: could not read a request of type " + type + ": " + e.Message);
                        var w = new TokenWriter(Tds72);
                        w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
                        Send(w.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                client.Close();
            }
        }

        void Handle(byte type, byte status, byte[] payload)
        {
            if (type == PreLogin)
            {
                Send(PreLoginResponse());
                return;
            }
            if (type == Login7 && BitConverter.ToUInt32(payload, 4) >= 0x70000000)
                tdsVersion = BitConverter.ToUInt32(payload, 4);
            var w = new TokenWriter(Tds72);
            if ((status & (StatusResetConnection | StatusResetConnectionSkipTran)) != 0 && type != Attention)
                w.EnvChangeBytes(18, new byte[0], new byte[0]); // pooled connection reset: acknowledged, there is no state to reset
            switch (type)
            {
                case Login7:
                    HandleLogin(payload, w);
                    break;
                case SqlBatch:
                    {
                        int offset = SkipAllHeaders(payload);
                        string sql = Encoding.Unicode.GetString(payload, offset, payload.Length - offset);
                        Program.Log("SQL: " + sql);
                        // Nothing in the batch is run. Only what SelectColumns.ResultSets picks
                        // out of the text is answered, and a batch it finds nothing in gets a bare
                        // final DONE. SQL Server would execute every statement and report row
                        // counts.
                        if (!AnswerSelects(w, sql, TokenWriter.DONE))
                            w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
                        break;
                    }
                case Rpc:
                    HandleRpc(payload, w);
                    break;
                case TransactionManager:
                    HandleTransaction(payload, w);
                    break;
                case Attention:
                    w.Done(TokenWriter.DONE, TokenWriter.DoneAttn, 0, 0);
                    break;
                default:
                    w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
                    break;
            }
            Send(w.ToArray());
        }

        byte[] PreLoginResponse()
        {
            // Options VERSION, ENCRYPTION, INSTOPT, MARS, then the terminator; their data follows.
            var w = new TokenWriter(true);
            int data = 4 * 5 + 1;
            void Option(int token, int offset, int length) { w.Byte(token); w.Byte(offset >> 8); w.Byte(offset); w.Byte(length >> 8); w.Byte(length); }
            Option(0, data, 6);
            Option(1, data + 6, 1);
            Option(2, data + 7, 1);
            Option(4, data + 8, 1);
            w.Byte(0xFF);
            w.Byte(12); w.Byte(0); w.Byte(2000 >> 8); w.Byte(2000 & 0xFF); w.Byte(0); w.Byte(0); // version 12.0.2000
            w.Byte(2); // ENCRYPT_NOT_SUP: no TLS at all
            w.Byte(0); // instance name accepted
            w.Byte(0); // no MARS
            return w.ToArray();
        }

        /// <summary>
        /// Any login is accepted here: the user name and password in the LOGIN7 record are never
        /// read, and the database named there is not checked. SQL Server would refuse bad
        /// credentials or an unknown database.
        /// </summary>
        void HandleLogin(byte[] p, TokenWriter w)
        {
            int requested = BitConverter.ToInt32(p, 8);
            string database = LoginString(p, 68);
            if (database == "")
                database = "master";
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            if (requested >= 512 && requested <= 32767)
                packetSize = requested;
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.LoginAck(tdsVersion);
            w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
        }

        static string LoginString(byte[] p, int at)
        {
            int offset = BitConverter.ToUInt16(p, at), length = BitConverter.ToUInt16(p, at + 2);
            return length == 0 ? "" : Encoding.Unicode.GetString(p, offset, length * 2);
        }

        int SkipAllHeaders(byte[] p)
        {
            if (!Tds72 || p.Length < 4)
                return 0;
            int total = BitConverter.ToInt32(p, 0);
            return total >= 4 && total <= p.Length ? total : 0;
        }

        /// <summary>Writes the result (no rows, or its one row) of each result-producing SELECT in the text; false when there is none.</summary>
        bool AnswerSelects(TokenWriter w, string sql, byte doneToken)
        {
            if (engineEdition.IsMatch(sql))
            {
                // EF6's SQL Server provider reads one int here and only asks whether it is 5 (SQL Azure):
                // its empty answer would crash the provider, so it gets the minimal answer "not Azure" (3).
                w.IntColumn();
                w.IntRow(3);
                w.Done(doneToken, TokenWriter.DoneCount, 0xC1, 1);
                return true;
            }
            var sets = SelectColumns.ResultSets(sql);
            for (int i = 0; i < sets.Count; i++)
            {
                w.ColMetaData(sets[i].Columns, Collation);
                if (sets[i].Row)
                    w.Row(sets[i].Columns);
                bool more = doneToken != TokenWriter.DONE || i < sets.Count - 1;
                w.Done(doneToken, TokenWriter.DoneCount | (more ? TokenWriter.DoneMore : 0), 0xC1, sets[i].Row ? 1 : 0);
            }
            return sets.Count > 0;
        }

        void HandleRpc(byte[] p, TokenWriter w)
        {
            List<RpcCall> calls = RpcReader.Read(p, SkipAllHeaders(p), Tds72);
            for (int i = 0; i < calls.Count; i++)
            {
                RpcCall call = calls[i];
                Program.Log("RPC: " + call);
                // Only the statement text of sp_executesql is looked at. No procedure is run, and
                // each call reports return status 0 whatever it names.
                if (call.Name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && call.Parameters.Count > 0 && call.Parameters[0].Text != null)
                    AnswerSelects(w, call.Parameters[0].Text, TokenWriter.DONEINPROC);
                w.ReturnStatus(0);
                w.Done(TokenWriter.DONEPROC, i < calls.Count - 1 ? TokenWriter.DoneMore : TokenWriter.DoneFinal, 0xE0, 0);
            }
            if (calls.Count == 0)
                w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
        }

        void HandleTransaction(byte[] p, TokenWriter w)
        {
            int offset = SkipAllHeaders(p);
            int request = BitConverter.ToUInt16(p, offset);
            switch (request)
            {
                case 5: // begin
                    Program.Log("TM: BEGIN TRANSACTION");
                    currentTransaction = BitConverter.GetBytes(++transactionId + ((long)spid << 32));
                    w.EnvChangeBytes(8, currentTransaction, new byte[0]);
                    break;
                case 7: // commit
                case 8: // rollback
                    Program.Log(request == 7 ? "TM: COMMIT TRANSACTION" : "TM: ROLLBACK TRANSACTION");
                    // No data is kept, so a rollback undoes nothing. Commit and rollback only
                    // report the old descriptor and clear it.
                    w.EnvChangeBytes(request == 7 ? 9 : 10, new byte[0], currentTransaction);
                    currentTransaction = new byte[0];
                    break;
                // Save points are logged and otherwise ignored, and any other request number gets
                // only the final DONE.
                case 9:
                    Program.Log("TM: SAVE TRANSACTION");
                    break;
            }
            w.Done(TokenWriter.DONE, TokenWriter.DoneFinal, 0, 0);
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0;
            status = 0;
            var payload = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8))
                    return null;
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int length = (header[2] << 8) | header[3];
                var body = new byte[Math.Max(0, length - 8)];
                if (!ReadExactly(body, body.Length))
                    return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & StatusEom) != 0)
                    return payload.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        byte packetId;

        void Send(byte[] payload)
        {
            int chunk = packetSize - 8, offset = 0;
            do
            {
                int length = Math.Min(chunk, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                var packet = new byte[length + 8];
                packet[0] = Reply;
                packet[1] = last ? StatusEom : (byte)0;
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = ++packetId;
                Buffer.BlockCopy(payload, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < payload.Length);
            stream.Flush();
        }
    }
}
