// Part of the SQL Server stand-in (see Program.cs): builds the TDS tokens of a server response.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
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
            // Every column is reported as nullable with user type 0, whatever the real column in
            // the query allows.
            UShort(0x0001);                    // Flags: nullable
        }

        /// <summary>COLMETADATA of the columns, each of its SQL type (a type not written here as nvarchar(4000)).</summary>
        public void ColMetaData(Column[] columns, byte[] collation)
        {
            Byte(0x81);
            UShort(columns.Length);
            foreach (Column column in columns)
            {
                ColumnHead();
                string[] type = column.Type.ToLowerInvariant().Split('(', ',', ')');
                switch (type[0])
                {
                    case "int": case "bigint": case "smallint": case "tinyint": Byte(0x26); Byte(Length(type[0])); break;
                    case "bit": Byte(0x68); Byte(1); break;
                    case "float": Byte(0x6D); Byte(8); break;
                    // Every decimal is declared 17 bytes long whatever its precision, whereas SQL
                    // Server sizes it 5, 9, 13 or 17 bytes by precision.
                    case "decimal": case "numeric": Byte(0x6A); Byte(17); Byte(type.Length > 1 ? int.Parse(type[1]) : 18); Byte(type.Length > 2 ? int.Parse(type[2]) : 0); break;
                    // A date column is sent as an 8-byte DATETIMN rather than the DATEN type SQL
                    // Server uses for date under TDS 7.3 and later, so clients read it as
                    // datetime.
                    case "datetime": case "date": Byte(0x6F); Byte(8); break;
                    case "uniqueidentifier": Byte(0x24); Byte(16); break;
                    default: Byte(0xE7); UShort(8000); Bytes(collation); break;
                }
                BVarChar(column.Name);
            }
        }

        static readonly string[] typed = { "int", "bigint", "smallint", "tinyint", "bit", "float", "decimal", "numeric", "datetime", "date", "uniqueidentifier" };

        static int Length(string type) => type == "bigint" ? 8 : type == "smallint" ? 2 : type == "tinyint" ? 1 : 4;

        /// <summary>ROW of the columns' values (null: NULL), each as ColMetaData typed its column.</summary>
        public void Row(Column[] columns)
        {
            Byte(0xD1);
            foreach (Column column in columns)
            {
                string[] type = column.Type.ToLowerInvariant().Split('(', ',', ')');
                object v = column.Value;
                if (v == null)
                {
                    if (typed.Contains(type[0])) Byte(0); else UShort(0xFFFF);
                    continue;
                }
                switch (type[0])
                {
                    case "int": case "bigint": case "smallint": case "tinyint":
                        {
                            long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                            Byte(Length(type[0]));
                            for (int i = 0; i < Length(type[0]); i++) Byte((int)(n >> (8 * i)));
                            break;
                        }
                    case "bit": Byte(1); Byte(Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1 : 0); break;
                    case "float": Byte(8); Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture))); break;
                    case "decimal": case "numeric":
                        {
                            decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                            int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, type.Length > 2 ? int.Parse(type[2]) : 0)));
                            Byte(17); Byte(d < 0 ? 0 : 1); Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                            break;
                        }
                    case "datetime": case "date":
                        {
                            DateTime d = Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                            Byte(8); Int((d.Date - new DateTime(1900, 1, 1)).Days); Int((int)(d.TimeOfDay.Ticks * 300 / TimeSpan.TicksPerSecond));
                            break;
                        }
                    case "uniqueidentifier": Byte(16); Bytes(((Guid)v).ToByteArray()); break;
                    default:
                        {
                            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                            UShort(text.Length);
                            Bytes(text);
                            break;
                        }
                }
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
