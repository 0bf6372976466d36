// Stand-in for SQL Server: the TDS data types it reads (RPC parameters) and writes (columns, output parameters).

using System;
using System.Globalization;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    class TdsType
    {
        public const byte Guid = 0x24, IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D,
            MoneyN = 0x6E, DateTimeN = 0x6F, Image = 0x22, Text = 0x23, NText = 0x63, BigVarBinary = 0xA5,
            BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF;

        // SQL_Latin1_General_CP1_CI_AS: the collation announced at login, so single-byte text is code page 1252.
        public static readonly byte[] Latin1 = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        public byte Id;
        public int Size;              // length byte of the fixed types, max length of the others (0xFFFF: max)
        public byte Precision, Scale;
        public byte[] Collation;

        bool Unicode { get { return Id == NVarChar || Id == NChar || Id == NText; } }
        bool Binary { get { return Id == BigVarBinary || Id == BigBinary || Id == Image; } }
        bool ShortLength { get { return Id == BigVarChar || Id == BigChar || Id == NVarChar || Id == NChar || Id == BigVarBinary || Id == BigBinary; } }
        bool LongLength { get { return Id == Text || Id == NText || Id == Image; } }

        static Encoding Ansi { get { return Encoding.GetEncoding(1252); } }

        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType { Id = r.Byte() };
            switch (t.Id)
            {
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
                    t.Size = r.Byte();
                    break;
                case DecimalN: case NumericN:
                    t.Size = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte();
                    break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    t.Size = r.UShort(); t.Collation = r.Bytes(5);
                    break;
                case BigVarBinary: case BigBinary:
                    t.Size = r.UShort();
                    break;
                case Text: case NText:
                    t.Size = r.Int(); t.Collation = r.Bytes(5);
                    break;
                case Image:
                    t.Size = r.Int();
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + t.Id.ToString("X2") + " is not served");
            }
            return t;
        }

        // A parameter value: DBNull, or the .NET value Npgsql sends as PgType.
        public object ReadValue(TdsReader r)
        {
            byte[] data;
            if (ShortLength && Size == 0xFFFF)
            {
                data = ReadPlp(r);
            }
            else if (ShortLength)
            {
                int n = r.UShort();
                data = n == 0xFFFF ? null : r.Bytes(n);
            }
            else if (LongLength)
            {
                int n = r.Int();
                data = n == -1 ? null : r.Bytes(n);
            }
            else
            {
                int n = r.Byte();
                if (n == 0) return DBNull.Value;
                switch (Id)
                {
                    case IntN:
                        return n == 1 ? (short)r.Byte() : n == 2 ? (short)r.UShort() : n == 4 ? (object)r.Int() : r.Long();
                    case BitN:
                        return r.Byte() != 0;
                    case FltN:
                        return n == 4 ? (object)BitConverter.Int32BitsToSingle(r.Int()) : BitConverter.Int64BitsToDouble(r.Long());
                    case MoneyN:
                        return n == 4 ? r.Int() / 10000m : ((long)r.Int() << 32 | r.UInt()) / 10000m;
                    case DateTimeN:
                        if (n == 4) return Epoch.AddDays(r.UShort()).AddMinutes(r.UShort());
                        return Epoch.AddDays(r.Int()).AddTicks((r.UInt() * 10000000L + 150) / 300);
                    case Guid:
                        return new Guid(r.Bytes(16));
                    default:
                        bool negative = r.Byte() == 0;
                        var m = new byte[16];
                        Buffer.BlockCopy(r.Bytes(n - 1), 0, m, 0, n - 1);
                        return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negative, Scale);
                }
            }
            if (data == null) return DBNull.Value;
            if (Binary) return data;
            return Unicode ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
        }

        static byte[] ReadPlp(TdsReader r)
        {
            if (r.Long() == -1) return null;
            var all = new System.IO.MemoryStream();
            for (int n; (n = r.Int()) != 0; ) all.Write(r.Bytes(n), 0, n);
            return all.ToArray();
        }

        public NpgsqlDbType PgType
        {
            get
            {
                switch (Id)
                {
                    case IntN: return Size == 8 ? NpgsqlDbType.Bigint : Size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                    case BitN: return NpgsqlDbType.Boolean;
                    case FltN: return Size == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                    case MoneyN: case DecimalN: case NumericN: return NpgsqlDbType.Numeric;
                    case DateTimeN: return NpgsqlDbType.Timestamp;
                    case Guid: return NpgsqlDbType.Uuid;
                    default: return Binary ? NpgsqlDbType.Bytea : NpgsqlDbType.Text;
                }
            }
        }

        // The column type sent for a PostgreSQL result column of this .NET type.
        public static TdsType ForColumn(Type t, byte scale)
        {
            if (t == typeof(short)) return new TdsType { Id = IntN, Size = 2 };
            if (t == typeof(int)) return new TdsType { Id = IntN, Size = 4 };
            if (t == typeof(long)) return new TdsType { Id = IntN, Size = 8 };
            if (t == typeof(bool)) return new TdsType { Id = BitN, Size = 1 };
            if (t == typeof(double)) return new TdsType { Id = FltN, Size = 8 };
            if (t == typeof(float)) return new TdsType { Id = FltN, Size = 4 };
            if (t == typeof(decimal)) return new TdsType { Id = DecimalN, Size = 17, Precision = 38, Scale = scale };
            // A DateOnly goes out as datetime here, whereas SQL Server describes a date column
            // with its own date type.
            if (t == typeof(DateTime) || t == typeof(DateOnly)) return new TdsType { Id = DateTimeN, Size = 8 };
            if (t == typeof(Guid)) return new TdsType { Id = Guid, Size = 16 };
            if (t == typeof(byte[])) return new TdsType { Id = BigVarBinary, Size = 0xFFFF };
            // Any other .NET type, strings included, is described as nvarchar(max) in this
            // collation whatever the column's length. SQL Server sends each column's own declared
            // type and length.
            return new TdsType { Id = NVarChar, Size = 0xFFFF, Collation = Latin1 };
        }

        public static byte ScaleOf(decimal d) { return (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF); }

        public void WriteInfo(TdsWriter w)
        {
            w.Write(Id);
            if (Id == DecimalN || Id == NumericN) { w.Write((byte)17); w.Write(Precision); w.Write(Scale); }
            else if (ShortLength) { w.Write((ushort)Size); if (Collation != null) w.Write(Collation); }
            else if (LongLength) throw new NotSupportedException("text, ntext and image are not sent back");
            else w.Write((byte)Size);
        }

        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (ShortLength)
            {
                byte[] data = isNull ? null : Binary ? (byte[])v : (Unicode ? Encoding.Unicode : Ansi).GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (Size != 0xFFFF) { w.Write(isNull ? (ushort)0xFFFF : (ushort)data.Length); if (!isNull) w.Write(data); return; }
                if (isNull) { w.Write(-1L); return; }
                w.Write((long)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                return;
            }
            if (isNull) { w.Write((byte)0); return; }
            if (Id == DecimalN || Id == NumericN)
            {
                decimal d = decimal.Round(Convert.ToDecimal(v), Scale);
                int[] bits = decimal.GetBits(d);
                var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                m *= BigInteger.Pow(10, Scale - ScaleOf(d));
                var bytes = new byte[16];
                byte[] mb = m.ToByteArray();
                Buffer.BlockCopy(mb, 0, bytes, 0, Math.Min(16, mb.Length));
                w.Write((byte)17); w.Write(d < 0 ? (byte)0 : (byte)1); w.Write(bytes);
                return;
            }
            w.Write((byte)Size);
            switch (Id)
            {
                case IntN:
                    long x = Convert.ToInt64(v);
                    if (Size == 1) w.Write((byte)x); else if (Size == 2) w.Write((short)x); else if (Size == 4) w.Write((int)x); else w.Write(x);
                    break;
                case BitN:
                    w.Write(Convert.ToBoolean(v) ? (byte)1 : (byte)0);
                    break;
                case FltN:
                    if (Size == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                    break;
                case MoneyN:
                    long money = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    if (Size == 4) w.Write((int)money); else { w.Write((int)(money >> 32)); w.Write((uint)money); }
                    break;
                case DateTimeN:
                    DateTime dt = v is DateOnly ? ((DateOnly)v).ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                    int days = (dt.Date - Epoch).Days;
                    if (Size == 4) { w.Write((ushort)days); w.Write((ushort)dt.TimeOfDay.TotalMinutes); break; }
                    long ticks = (dt.TimeOfDay.Ticks * 300 + 5000000) / 10000000;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Write(days); w.Write((uint)ticks);
                    break;
                case Guid:
                    w.Write((v is Guid ? (Guid)v : new Guid(Convert.ToString(v, CultureInfo.InvariantCulture))).ToByteArray());
                    break;
            }
        }
    }
}
