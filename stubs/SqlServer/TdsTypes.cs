// Stand-in for Microsoft SQL Server: reading typed RPC parameter values and writing column metadata and row values in TDS 7.4.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>One RPC parameter: its name, TDS type and value as a CLR object (null for NULL).</summary>
    public class RpcParam
    {
        public string Name;
        public byte Type;
        public bool Output;
        // a DECLAREd variable: always sent with its own type
        public bool Variable;
        public object Value;
    }

    /// <summary>Reader over an RPC payload.</summary>
    public class TdsReader
    {
        readonly byte[] d;
        public int Pos;
        public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
        public bool End => Pos >= d.Length;
        public byte Peek() => d[Pos];
        public byte B() => d[Pos++];
        public int U16() { int v = d[Pos] | (d[Pos + 1] << 8); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public uint U32() { uint v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs2(B());

        /// <summary>Reads a PLP (partially length-prefixed) value; null for PLP NULL.</summary>
        public byte[] Plp()
        {
            ulong total = U64();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                uint n = U32();
                if (n == 0) break;
                ms.Write(d, Pos, (int)n);
                Pos += (int)n;
            }
            return ms.ToArray();
        }

        /// <summary>Reads one RPC parameter (name, status, TYPE_INFO, value).</summary>
        public RpcParam Param()
        {
            var p = new RpcParam { Name = BVarChar() };
            // Only the output bit of the status byte is used; the default-value bit, which SQL
            // Server honours by ignoring the sent value, has no effect in this stub.
            byte status = B();
            p.Output = (status & 0x01) != 0;
            byte t = B();
            p.Type = t;
            switch (t)
            {
                case 0x1F: p.Value = null; break; // NULL
                case 0x30: p.Value = (byte)B(); break; // tinyint
                case 0x32: p.Value = B() != 0; break; // bit
                case 0x34: p.Value = (short)U16(); break; // smallint
                case 0x38: p.Value = I32(); break; // int
                case 0x7F: p.Value = I64(); break; // bigint
                case 0x3E: p.Value = BitConverter.Int64BitsToDouble(I64()); break; // float
                case 0x3B: p.Value = BitConverter.Int32BitsToSingle(I32()); break; // real
                case 0x3D: p.Value = DateTimeValue(8); break; // datetime
                case 0x3A: p.Value = DateTimeValue(4); break; // smalldatetime
                case 0x3C: p.Value = MoneyValue(8); break;
                case 0x7A: p.Value = MoneyValue(4); break;
                case 0x26: // INTN
                    {
                        B(); int n = B();
                        p.Value = n == 0 ? null : n == 1 ? (object)B() : n == 2 ? (short)U16() : n == 4 ? I32() : (object)I64();
                        break;
                    }
                case 0x68: { B(); int n = B(); p.Value = n == 0 ? null : (object)(B() != 0); break; } // BITN
                case 0x6D: // FLTN
                    {
                        B(); int n = B();
                        p.Value = n == 0 ? null : n == 4 ? BitConverter.Int32BitsToSingle(I32()) : (object)BitConverter.Int64BitsToDouble(I64());
                        break;
                    }
                case 0x6E: { B(); int n = B(); p.Value = n == 0 ? null : MoneyValue(n); break; } // MONEYN
                case 0x6F: { B(); int n = B(); p.Value = n == 0 ? null : DateTimeValue(n); break; } // DATETIMN
                case 0x6A:
                case 0x6C: // DECIMALN / NUMERICN
                    {
                        B(); B(); int scale = B();
                        int n = B();
                        if (n == 0) { p.Value = null; break; }
                        bool positive = B() == 1;
                        byte[] mag = Bytes(n - 1);
                        var big = new BigInteger(mag, isUnsigned: true, isBigEndian: false);
                        decimal v = (decimal)big;
                        for (int i = 0; i < scale; i++) v /= 10m;
                        p.Value = positive ? v : -v;
                        break;
                    }
                case 0x24: { B(); int n = B(); p.Value = n == 0 ? null : (object)new Guid(Bytes(16)); break; } // GUID
                case 0x28: { int n = B(); p.Value = n == 0 ? null : (object)DateValue(); break; } // DATEN
                case 0x29: // TIMEN
                    {
                        int scale = B(); int n = B();
                        p.Value = n == 0 ? null : (object)TimeValue(scale, n);
                        break;
                    }
                case 0x2A: // DATETIME2N
                    {
                        int scale = B(); int n = B();
                        if (n == 0) { p.Value = null; break; }
                        TimeSpan time = TimeValue(scale, n - 3);
                        p.Value = DateValue().Add(time);
                        break;
                    }
                case 0x2B: // DATETIMEOFFSETN
                    {
                        int scale = B(); int n = B();
                        if (n == 0) { p.Value = null; break; }
                        TimeSpan time = TimeValue(scale, n - 5);
                        DateTime utc = DateValue().Add(time);
                        short offset = (short)U16();
                        p.Value = new DateTimeOffset(utc.AddMinutes(offset), TimeSpan.FromMinutes(offset));
                        break;
                    }
                case 0xE7:
                case 0xEF: // NVARCHAR / NCHAR
                    {
                        int max = U16(); Bytes(5);
                        byte[] b = max == 0xFFFF ? Plp() : LenPrefixed16();
                        p.Value = b == null ? null : Encoding.Unicode.GetString(b);
                        break;
                    }
                case 0xA7:
                case 0xAF: // VARCHAR / CHAR
                    {
                        int max = U16(); Bytes(5);
                        byte[] b = max == 0xFFFF ? Plp() : LenPrefixed16();
                        // The bytes are decoded as Latin-1 whatever collation the five skipped
                        // bytes carry; SQL Server decodes non-Unicode text with its collation's
                        // code page, which maps some bytes differently from Latin-1.
                        p.Value = b == null ? null : Encoding.Latin1.GetString(b);
                        break;
                    }
                case 0xA5:
                case 0xAD: // VARBINARY / BINARY
                    {
                        int max = U16();
                        p.Value = max == 0xFFFF ? Plp() : LenPrefixed16();
                        break;
                    }
                case 0x63:
                case 0x23:
                case 0x22: // NTEXT / TEXT / IMAGE
                    {
                        I32();
                        if (t != 0x22) Bytes(5);
                        int n = I32();
                        if (n == -1) { p.Value = null; break; }
                        byte[] b = Bytes(n);
                        // TEXT values are likewise read as Latin-1, with their collation skipped.
                        p.Value = t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? Encoding.Latin1.GetString(b) : (object)b;
                        break;
                    }
                case 0xF1: // XML
                    {
                        if (B() != 0) { BVarChar(); BVarChar(); Ucs2(U16()); }
                        byte[] b = Plp();
                        p.Value = b == null ? null : Encoding.Unicode.GetString(b);
                        break;
                    }
                default:
                    // Any type outside this switch, such as sql_variant or a table-valued
                    // parameter, ends the call with this exception, while SQL Server accepts those
                    // types.
                    throw new NotSupportedException("Parameter type 0x" + t.ToString("X2") + " is not supported by the stand-in.");
            }
            return p;
        }

        byte[] LenPrefixed16()
        {
            int n = U16();
            return n == 0xFFFF ? null : Bytes(n);
        }

        DateTime DateTimeValue(int n)
        {
            var baseDate = new DateTime(1900, 1, 1);
            if (n == 4) { int days = U16(); int minutes = U16(); return baseDate.AddDays(days).AddMinutes(minutes); }
            int day = I32(); uint ticks = U32();
            return baseDate.AddDays(day).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }

        decimal MoneyValue(int n)
        {
            long v = n == 4 ? I32() : ((long)I32() << 32) | U32();
            return v / 10000m;
        }

        DateTime DateValue()
        {
            int days = d[Pos] | (d[Pos + 1] << 8) | (d[Pos + 2] << 16);
            Pos += 3;
            return new DateTime(1, 1, 1).AddDays(days);
        }

        TimeSpan TimeValue(int scale, int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)d[Pos + i] << (8 * i);
            Pos += n;
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }
    }

    /// <summary>SQL Server column types the stand-in sends.</summary>
    public enum ColKind { Bit, TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, DateTime, Time, Guid, NVarChar, NVarCharMax, VarBinaryMax }

    /// <summary>One result column: name, SQL Server type, and for decimals the scale, for nvarchar the length.</summary>
    public class ColumnInfo
    {
        public string Name;
        public ColKind Kind;
        public int Scale;
        public int Length;

        /// <summary>Writes the column's COLMETADATA entry.</summary>
        public void WriteMeta(TdsWriter w)
        {
            w.I32(0); // user type
            // Every column is announced as nullable with user type 0, whatever the query reads,
            // whereas SQL Server reports each column's declared nullability.
            w.U16(0x0001 | 0x0008); // nullable, updatable unknown
            switch (Kind)
            {
                case ColKind.Bit: w.B(0x68); w.B(1); break;
                case ColKind.TinyInt: w.B(0x26); w.B(1); break;
                case ColKind.SmallInt: w.B(0x26); w.B(2); break;
                case ColKind.Int: w.B(0x26); w.B(4); break;
                case ColKind.BigInt: w.B(0x26); w.B(8); break;
                case ColKind.Real: w.B(0x6D); w.B(4); break;
                case ColKind.Float: w.B(0x6D); w.B(8); break;
                // Decimals always go out with length 17 and precision 38, while SQL Server sends
                // the column's declared precision and the length that precision needs.
                case ColKind.Decimal: w.B(0x6A); w.B(17); w.B(38); w.B((byte)Scale); break;
                case ColKind.DateTime: w.B(0x6F); w.B(8); break;
                // Time columns are always declared with scale 7, which matches the five bytes
                // WriteValue writes; SQL Server sends the column's declared scale.
                case ColKind.Time: w.B(0x29); w.B(7); break;
                case ColKind.Guid: w.B(0x24); w.B(16); break;
                case ColKind.NVarChar: w.B(0xE7); w.U16(Length * 2); w.Bytes(TdsWriter.Collation); break;
                case ColKind.NVarCharMax: w.B(0xE7); w.U16(0xFFFF); w.Bytes(TdsWriter.Collation); break;
                case ColKind.VarBinaryMax: w.B(0xA5); w.U16(0xFFFF); break;
            }
            w.BVarChar(Name);
        }

        /// <summary>Writes one value of this column in a ROW token.</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (Kind)
            {
                case ColKind.Bit: if (isNull) w.B(0); else { w.B(1); w.B((byte)(Convert.ToBoolean(v) ? 1 : 0)); } break;
                case ColKind.TinyInt: if (isNull) w.B(0); else { w.B(1); w.B(Convert.ToByte(v)); } break;
                case ColKind.SmallInt: if (isNull) w.B(0); else { w.B(2); w.U16(Convert.ToInt16(v)); } break;
                case ColKind.Int: if (isNull) w.B(0); else { w.B(4); w.I32(Convert.ToInt32(v)); } break;
                case ColKind.BigInt: if (isNull) w.B(0); else { w.B(8); w.I64(Convert.ToInt64(v)); } break;
                case ColKind.Real: if (isNull) w.B(0); else { w.B(4); w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); } break;
                case ColKind.Float: if (isNull) w.B(0); else { w.B(8); w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); } break;
                case ColKind.Decimal:
                    if (isNull) { w.B(0); break; }
                    {
                        decimal dv = Convert.ToDecimal(v);
                        int[] bits = decimal.GetBits(dv);
                        int scale = (bits[3] >> 16) & 0xFF;
                        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        if (scale < Scale) mag *= BigInteger.Pow(10, Scale - scale);
                        else if (scale > Scale)
                        {
                            var div = BigInteger.Pow(10, scale - Scale);
                            mag = BigInteger.Divide(mag + div / 2, div);
                        }
                        w.B(17); w.B((byte)(dv < 0 ? 0 : 1));
                        byte[] b = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                        byte[] m = new byte[16];
                        Buffer.BlockCopy(b, 0, m, 0, Math.Min(16, b.Length));
                        w.Bytes(m);
                    }
                    break;
                case ColKind.DateTime:
                    if (isNull) { w.B(0); break; }
                    {
                        DateTime dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly d0 ? d0.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long t300 = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        if (t300 >= 300L * 86400) { days++; t300 = 0; }
                        w.B(8); w.I32(days); w.I32((int)(uint)t300);
                    }
                    break;
                case ColKind.Time:
                    if (isNull) { w.B(0); break; }
                    {
                        long ticks = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                        w.B(5);
                        for (int i = 0; i < 5; i++) w.B((byte)(ticks >> (8 * i)));
                    }
                    break;
                case ColKind.Guid: if (isNull) w.B(0); else { w.B(16); w.Bytes(((Guid)v).ToByteArray()); } break;
                case ColKind.NVarChar:
                    if (isNull) { w.U16(0xFFFF); break; }
                    {
                        byte[] b = Encoding.Unicode.GetBytes(ToText(v));
                        w.U16(b.Length); w.Bytes(b);
                    }
                    break;
                case ColKind.NVarCharMax:
                case ColKind.VarBinaryMax:
                    if (isNull) { w.I64(-1); break; }
                    {
                        byte[] b = Kind == ColKind.VarBinaryMax ? (byte[])v : Encoding.Unicode.GetBytes(ToText(v));
                        w.I64(b.Length);
                        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                        w.I32(0);
                    }
                    break;
            }
        }

        static string ToText(object v)
        {
            if (v is string s) return s;
            if (v is IFormattable f) return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            if (v is System.Collections.IEnumerable e)
            {
                var parts = new List<string>();
                foreach (var x in e) parts.Add(Convert.ToString(x, System.Globalization.CultureInfo.InvariantCulture));
                return "{" + string.Join(",", parts) + "}";
            }
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
