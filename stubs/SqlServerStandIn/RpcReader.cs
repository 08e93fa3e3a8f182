// Part of the SQL Server stand-in (see Program.cs): reads the procedure calls of an RPC request and
// their parameter values, formatted as T-SQL literals for the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class RpcParameter
    {
        public string Name;
        public bool Output;
        public string Literal;
        /// <summary>The value of a character parameter, else null.</summary>
        public string Text;

        public override string ToString() => (Name == "" ? "" : Name + "=") + Literal + (Output ? " OUTPUT" : "");
    }

    internal sealed class RpcCall
    {
        public string Name;
        public readonly List<RpcParameter> Parameters = new List<RpcParameter>();

        public override string ToString() => Parameters.Count == 0 ? Name : Name + " " + string.Join(", ", Parameters);
    }

    internal static class RpcReader
    {
        static readonly string[] procIds = { null, "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec",
            "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute",
            "sp_prepexec", "sp_prepexecrpc", "sp_unprepare" };

        public static List<RpcCall> Read(byte[] payload, int offset, bool tds72)
        {
            var calls = new List<RpcCall>();
            var r = new BinaryReader(new MemoryStream(payload, offset, payload.Length - offset));
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                var call = new RpcCall();
                calls.Add(call);
                int nameLength = r.ReadUInt16();
                if (nameLength == 0xFFFF)
                {
                    int id = r.ReadUInt16();
                    call.Name = id < procIds.Length && procIds[id] != null ? procIds[id] : "proc#" + id;
                }
                else
                    call.Name = Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
                // The option flags are read and dropped here, whereas SQL Server acts on them, for
                // instance by recompiling the procedure or by leaving out result metadata when
                // those bits are set.
                r.ReadUInt16(); // option flags
                try
                {
                    while (r.BaseStream.Position < r.BaseStream.Length)
                    {
                        byte next = payload[offset + r.BaseStream.Position];
                        if (next == 0x80 || (tds72 && (next == 0xFF || next == 0xFE)))
                        {
                            r.ReadByte(); // batch separator: another call follows
                            break;
                        }
                        var p = new RpcParameter { Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)) };
                        p.Output = (r.ReadByte() & 0x01) != 0;
                        ReadValue(r, p);
                        call.Parameters.Add(p);
                    }
                }
                catch (NotSupportedException e)
                {
                    // A parameter type this reader does not decode ends the reading of the whole
                    // request, so the rest of this call's parameters and every later call are left
                    // out of the list; SQL Server itself decodes further types, such as
                    // sql_variant.
                    call.Parameters.Add(new RpcParameter { Name = "", Literal = "/* " + e.Message + " */" });
                    break;
                }
            }
            return calls;
        }

        static void ReadValue(BinaryReader r, RpcParameter p)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x1F: p.Literal = "NULL"; return;                       // NULLTYPE
                case 0x30: Fixed(r, p, 0x26, 1); return;                      // tinyint
                case 0x32: Fixed(r, p, 0x68, 1); return;                      // bit
                case 0x34: Fixed(r, p, 0x26, 2); return;                      // smallint
                case 0x38: Fixed(r, p, 0x26, 4); return;                      // int
                case 0x7F: Fixed(r, p, 0x26, 8); return;                      // bigint
                case 0x3B: Fixed(r, p, 0x6D, 4); return;                      // real
                case 0x3E: Fixed(r, p, 0x6D, 8); return;                      // float
                case 0x7A: Fixed(r, p, 0x6E, 4); return;                      // smallmoney
                case 0x3C: Fixed(r, p, 0x6E, 8); return;                      // money
                case 0x3A: Fixed(r, p, 0x6F, 4); return;                      // smalldatetime
                case 0x3D: Fixed(r, p, 0x6F, 8); return;                      // datetime
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // intn bitn floatn moneyn datetimen guid
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        p.Literal = length == 0 ? "NULL" : Format(type, r.ReadBytes(length));
                        return;
                    }
                case 0x6A: case 0x6C: // decimal, numeric
                    {
                        r.ReadByte(); r.ReadByte();
                        int scale = r.ReadByte(), length = r.ReadByte();
                        p.Literal = length == 0 ? "NULL" : Decimal(r.ReadBytes(length), scale);
                        return;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B: // date, time, datetime2, datetimeoffset
                    {
                        int scale = type == 0x28 ? 0 : r.ReadByte(), length = r.ReadByte();
                        p.Literal = length == 0 ? "NULL" : DateTime2(type, scale, r.ReadBytes(length));
                        return;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // n/var/char, var/binary
                    {
                        int maxLength = r.ReadUInt16();
                        byte[] collation = type == 0xA5 || type == 0xAD ? null : r.ReadBytes(5);
                        byte[] data = maxLength == 0xFFFF ? Plp(r) : ShortLength(r);
                        Characters(p, type, collation, data);
                        return;
                    }
                case 0x63: case 0x23: case 0x22: // ntext, text, image
                    {
                        r.ReadInt32();
                        byte[] collation = type == 0x22 ? null : r.ReadBytes(5);
                        int length = r.ReadInt32();
                        Characters(p, type == 0x63 ? (byte)0xE7 : type == 0x23 ? (byte)0xA7 : (byte)0xA5, collation, length == -1 ? null : r.ReadBytes(length));
                        return;
                    }
                case 0xF1: // xml
                    {
                        if (r.ReadByte() == 1)
                        {
                            r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2);
                        }
                        Characters(p, 0xE7, null, Plp(r));
                        return;
                    }
                case 0xF3: // table-valued parameter
                    Table(r, p);
                    return;
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " not decoded");
            }
        }

        /// <summary>
        /// A table-valued parameter, logged as "TypeName VALUES (value, ...), ...": each value is read as a
        /// parameter of its column's type (the column's type information followed by the value).
        /// </summary>
        static void Table(BinaryReader r, RpcParameter p)
        {
            r.ReadBytes(r.ReadByte() * 2); // database
            r.ReadBytes(r.ReadByte() * 2); // schema
            string typeName = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            var columns = new List<byte[]>();
            int count = r.ReadUInt16();
            for (int i = 0; count != 0xFFFF && i < count; i++)
            {
                r.ReadUInt32(); r.ReadUInt16(); // user type, flags
                columns.Add(TypeInfo(r));
                r.ReadBytes(r.ReadByte() * 2); // column name (sent empty)
            }
            for (byte token; (token = r.ReadByte()) != 0;) // order-unique (0x10) and column-ordering (0x11) lists
                r.ReadBytes(r.ReadUInt16() * (token == 0x10 ? 3 : 2));
            var rows = new List<string>();
            while (r.ReadByte() == 0x01)
            {
                var values = new List<string>();
                foreach (byte[] column in columns)
                {
                    long at = r.BaseStream.Position;
                    var value = new BinaryReader(new MemoryStream(column.Concat(r.ReadBytes((int)(r.BaseStream.Length - at))).ToArray()));
                    var v = new RpcParameter();
                    ReadValue(value, v);
                    r.BaseStream.Position = at + value.BaseStream.Position - column.Length;
                    values.Add(v.Literal);
                }
                rows.Add("(" + string.Join(", ", values) + ")");
            }
            p.Literal = typeName + " VALUES " + string.Join(", ", rows);
        }

        /// <summary>The type information of a table-valued parameter's column, as ReadValue reads it.</summary>
        static byte[] TypeInfo(BinaryReader r)
        {
            byte type = r.ReadByte();
            int length;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x29: case 0x2A: case 0x2B: length = 1; break;
                case 0x6A: case 0x6C: length = 3; break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: length = 7; break;
                case 0xA5: case 0xAD: length = 2; break;
                case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x7A: case 0x3C: case 0x3A: case 0x3D: case 0x28: length = 0; break;
                default: throw new NotSupportedException("table column type 0x" + type.ToString("X2") + " not decoded");
            }
            return new[] { type }.Concat(r.ReadBytes(length)).ToArray();
        }

        static void Fixed(BinaryReader r, RpcParameter p, byte asType, int length) => p.Literal = Format(asType, r.ReadBytes(length));

        static byte[] ShortLength(BinaryReader r)
        {
            int length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        static byte[] Plp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue)
                return null;
            var data = new MemoryStream();
            for (int chunk; (chunk = r.ReadInt32()) != 0;)
                data.Write(r.ReadBytes(chunk), 0, chunk);
            return data.ToArray();
        }

        static void Characters(RpcParameter p, byte type, byte[] collation, byte[] data)
        {
            if (data == null)
                p.Literal = "NULL";
            else if (type == 0xA5 || type == 0xAD)
                p.Literal = "0x" + string.Concat(data.Select(b => b.ToString("X2")));
            else
            {
                bool unicode = type == 0xE7 || type == 0xEF;
                p.Text = unicode ? Encoding.Unicode.GetString(data) : CodePage(collation).GetString(data);
                p.Literal = (unicode ? "N'" : "'") + p.Text.Replace("'", "''") + "'";
            }
        }

        static Encoding CodePage(byte[] collation)
        {
            try
            {
                int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
                // Any non-zero sort ID gives code page 1252 here, whereas SQL Server takes the
                // code page from the SQL collation that sort ID names, and that code page is not
                // always 1252.
                int codePage = collation[4] != 0 ? 1252 : new CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(codePage);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(1252);
            }
        }

        static string Format(byte type, byte[] b)
        {
            switch (type)
            {
                case 0x26: return (b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0)).ToString(CultureInfo.InvariantCulture);
                case 0x68: return b[0] != 0 ? "1" : "0";
                case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0).ToString("R", CultureInfo.InvariantCulture) : BitConverter.ToDouble(b, 0).ToString("R", CultureInfo.InvariantCulture);
                case 0x6E:
                    {
                        long units = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                        return (units / 10000m).ToString(CultureInfo.InvariantCulture);
                    }
                case 0x6F:
                    {
                        DateTime t = b.Length == 4
                            ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                        return "'" + t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                    }
                case 0x24: return "'" + new Guid(b).ToString() + "'";
            }
            return "?";
        }

        static string Decimal(byte[] b, int scale)
        {
            var magnitude = new BigInteger(b.Skip(1).Concat(new byte[] { 0 }).ToArray());
            string digits = magnitude.ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
            string text = scale == 0 ? digits : digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
            return (b[0] == 0 ? "-" : "") + text;
        }

        static string DateTime2(byte type, int scale, byte[] b)
        {
            int at = 0;
            long timeUnits = 0;
            if (type != 0x28)
            {
                int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                for (int i = timeLength - 1; i >= 0; i--)
                    timeUnits = (timeUnits << 8) | b[i];
                at = timeLength;
            }
            TimeSpan time = TimeSpan.FromTicks(timeUnits * (long)Math.Pow(10, 7 - scale));
            if (type == 0x29)
                return "'" + time.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture) + "'";
            DateTime day = new DateTime(1, 1, 1).AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));
            string text = (day + time).ToString(type == 0x28 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            if (type == 0x2B)
            {
                int minutes = BitConverter.ToInt16(b, at + 3);
                text = (day + time).AddMinutes(minutes).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture)
                    + (minutes < 0 ? " -" : " +") + TimeSpan.FromMinutes(Math.Abs(minutes)).ToString(@"hh\:mm", CultureInfo.InvariantCulture);
            }
            return "'" + text + "'";
        }
    }
}
