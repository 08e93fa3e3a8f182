// Part of the SQL Server stand-in (see Program.cs): builds the TDS tokens of a server response.
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class TokenWriter
    {
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneCount = 0x10, DoneAttn = 0x20;

        readonly MemoryStream buffer = new MemoryStream();
        readonly bool tds72;

        public TokenWriter(bool tds72) { this.tds72 = tds72; }

        public byte[] ToArray() => buffer.ToArray();

        public void Byte(int b) => buffer.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => buffer.Write(b, 0, b.Length);

        public void BVarChar(string s)
        {
            if (s.Length > 255) s = s.Substring(0, 255);
            Byte(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        static byte[] Ucs2BVarChar(string s)
        {
            var w = new TokenWriter(true);
            w.BVarChar(s);
            return w.ToArray();
        }

        /// <summary>ENVCHANGE with B_VARCHAR values (database, language, packet size).</summary>
        public void EnvChange(int type, string newValue, string oldValue)
        {
            byte[] n = Ucs2BVarChar(newValue), o = Ucs2BVarChar(oldValue);
            Byte(0xE3);
            UShort(1 + n.Length + o.Length);
            Byte(type);
            Bytes(n);
            Bytes(o);
        }

        /// <summary>ENVCHANGE with B_VARBYTE values (collation, transactions, reset acknowledgement).</summary>
        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(3 + newValue.Length + oldValue.Length);
            Byte(type);
            Byte(newValue.Length);
            Bytes(newValue);
            Byte(oldValue.Length);
            Bytes(oldValue);
        }

        public void LoginAck(uint tdsVersion)
        {
            byte[] name = Ucs2BVarChar("Microsoft SQL Server");
            Byte(0xAD);
            UShort(1 + 4 + name.Length + 4);
            Byte(1); // SQL_TSQL
            Byte((int)(tdsVersion >> 24)); Byte((int)(tdsVersion >> 16)); Byte((int)(tdsVersion >> 8)); Byte((int)tdsVersion);
            Bytes(name);
            // Server version 12.0.2000: EF6 picks its SQL Server 2012 manifest from it.
            Byte(12); Byte(0); Byte(2000 >> 8); Byte(2000 & 0xFF);
        }

        void ColumnHead()
        {
            if (tds72) Int(0); else UShort(0); // UserType
            UShort(0x0001);                    // Flags: nullable
        }

        /// <summary>COLMETADATA of nvarchar(4000) columns with the given names (none: count 0).</summary>
        public void ColMetaData(string[] names, byte[] collation)
        {
            Byte(0x81);
            UShort(names.Length);
            foreach (string name in names)
            {
                ColumnHead();
                Byte(0xE7); UShort(8000); Bytes(collation);
                BVarChar(name);
            }
        }

        /// <summary>COLMETADATA of one unnamed int column.</summary>
        public void IntColumn()
        {
            Byte(0x81);
            UShort(1);
            ColumnHead();
            Byte(0x26); Byte(4);
            BVarChar("");
        }

        public void IntRow(int value)
        {
            Byte(0xD1);
            Byte(4); Int(value);
        }

        public void Done(byte token, int status, int curCmd, long count)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            if (tds72) Long(count); else Int((int)count);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }
    }
}
