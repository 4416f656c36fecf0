// Stands in for SQL Server: the TDS 7.4 wire format. Packets, the reading of requests and of RPC parameter values,
// and the tokens of a response (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, LOGINACK, RETURNSTATUS).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

static class PacketType
{
    public const byte SqlBatch = 1, Rpc = 3, Response = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
}

/// <summary>One request of the client: its packets joined.</summary>
sealed class Message
{
    public byte Type;
    public byte Status;
    public byte[] Data;
}

static class Packets
{
    /// <summary>The next message, or null when the client has gone.</summary>
    public static Message Read(Stream stream)
    {
        var header = new byte[8];
        var data = new MemoryStream();
        Message message = null;
        do
        {
            try { stream.ReadExactly(header); } catch (EndOfStreamException) { return null; }
            var payload = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            try { stream.ReadExactly(payload); } catch (EndOfStreamException) { return null; }
            message ??= new Message { Type = header[0], Status = header[1] };
            data.Write(payload);
        } while ((header[1] & 0x01) == 0);
        message.Data = data.ToArray();
        return message;
    }

    /// <summary>Sends a response message, cut into packets of at most packetSize bytes.</summary>
    public static void Write(Stream stream, byte[] data, int packetSize)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int length = Math.Min(packetSize - 8, data.Length - offset);
            var packet = new byte[length + 8];
            packet[0] = PacketType.Response;
            packet[1] = (byte)(offset + length == data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            // Bytes 4 and 5, the SPID, stay 0, where SQL Server sends the session id there.
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < data.Length);
        stream.Flush();
    }
}

/// <summary>Reads the body of a request.</summary>
sealed class TdsReader
{
    readonly byte[] data;
    int pos;

    public TdsReader(byte[] data, int pos = 0)
    {
        this.data = data;
        this.pos = pos;
    }

    public bool More => pos < data.Length;
    public byte Peek() => data[pos];
    public byte ReadByte() => data[pos++];
    public ushort ReadUInt16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(pos)); pos += 2; return v; }
    public int ReadInt32() { var v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos)); pos += 4; return v; }
    public uint ReadUInt32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(pos)); pos += 4; return v; }
    public ulong ReadUInt64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(pos)); pos += 8; return v; }
    public byte[] ReadBytes(int n) { var v = data.AsSpan(pos, n).ToArray(); pos += n; return v; }
    public string ReadUnicode(int chars) { var v = Encoding.Unicode.GetString(data, pos, chars * 2); pos += chars * 2; return v; }
    public string ReadBVarChar() => ReadUnicode(ReadByte());
    public string ReadRest() => ReadUnicode((data.Length - pos) / 2);

    /// <summary>Skips ALL_HEADERS (transaction descriptor etc.) at the start of a batch, RPC or transaction request.</summary>
    public void SkipAllHeaders() => pos += BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos));

    /// <summary>Reads TYPE_INFO and the value of an RPC parameter, as the .NET value to hand to MariaDB (DBNull for NULL).</summary>
    public object ReadTypedValue()
    {
        byte type = ReadByte();
        switch (type)
        {
            case 0x26: // INTN
                ReadByte();
                return ReadByte() switch { 0 => DBNull.Value, 1 => ReadByte(), 2 => (short)ReadUInt16(), 4 => ReadInt32(), _ => (long)ReadUInt64() };
            case 0x68: // BITN
                ReadByte();
                return ReadByte() == 0 ? DBNull.Value : ReadByte() != 0;
            case 0x6D: // FLTN
                ReadByte();
                return ReadByte() switch { 0 => DBNull.Value, 4 => BitConverter.Int32BitsToSingle(ReadInt32()), _ => BitConverter.Int64BitsToDouble((long)ReadUInt64()) };
            case 0x6E: // MONEYN
                ReadByte();
                switch (ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 4: return ReadInt32() / 10000m;
                    default: long high = ReadInt32(); return ((high << 32) | ReadUInt32()) / 10000m;
                }
            case 0x6F: // DATETIMN
                ReadByte();
                switch (ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 4: return new DateTime(1900, 1, 1).AddDays(ReadUInt16()).AddMinutes(ReadUInt16());
                    default: return new DateTime(1900, 1, 1).AddDays(ReadInt32()).AddMilliseconds((int)(ReadUInt32() / 0.3 + 0.5));
                }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                ReadByte();
                ReadByte();
                byte scale = ReadByte();
                int length = ReadByte();
                if (length == 0) return DBNull.Value;
                bool negative = ReadByte() == 0;
                var magnitude = new byte[16];
                ReadBytes(length - 1).CopyTo(magnitude, 0);
                return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), negative, scale);
            }
            case 0x28: // DATEN
                return ReadByte() == 0 ? DBNull.Value : new DateTime(ReadLittleEndian(3) * TimeSpan.TicksPerDay);
            case 0x29: // TIMEN
            {
                byte scale = ReadByte();
                int length = ReadByte();
                return length == 0 ? DBNull.Value : new TimeSpan(ReadTime(length, scale));
            }
            case 0x2A: // DATETIME2N
            case 0x2B: // DATETIMEOFFSETN
            {
                byte scale = ReadByte();
                int length = ReadByte();
                if (length == 0) return DBNull.Value;
                long time = ReadTime(length - (type == 0x2A ? 3 : 5), scale);
                var value = new DateTime(ReadLittleEndian(3) * TimeSpan.TicksPerDay + time);
                // The offset in minutes is added to the stored UTC time and then dropped, so
                // MariaDB gets a plain local DateTime, unlike SQL Server's datetimeoffset, which
                // keeps the offset.
                return type == 0x2A ? value : value.AddMinutes((short)ReadUInt16());
            }
            case 0x24: // GUID
                ReadByte();
                return ReadByte() == 0 ? DBNull.Value : new Guid(ReadBytes(16)).ToString();
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
            case 0xA5: // VARBINARY
            case 0xAD: // BINARY
            {
                ushort maxLength = ReadUInt16();
                if (type != 0xA5 && type != 0xAD) ReadBytes(5); // collation
                byte[] bytes = maxLength == 0xFFFF ? ReadPlp() : ReadShortLengthBytes();
                return Decode(type, bytes);
            }
            case 0x63: // NTEXT
            case 0x23: // TEXT
            case 0x22: // IMAGE
            {
                ReadInt32();
                if (type != 0x22) ReadBytes(5);
                int length = ReadInt32();
                return Decode(type, length < 0 ? null : ReadBytes(length));
            }
            // Parameters of types such as xml, sql_variant, user-defined types and table-valued
            // parameters end here with an error, though SQL Server accepts them.
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }

    byte[] ReadShortLengthBytes()
    {
        ushort length = ReadUInt16();
        return length == 0xFFFF ? null : ReadBytes(length);
    }

    byte[] ReadPlp()
    {
        if (ReadUInt64() == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (uint chunk = ReadUInt32(); chunk != 0; chunk = ReadUInt32()) bytes.Write(ReadBytes((int)chunk));
        return bytes.ToArray();
    }

    /// <summary>
    /// VARCHAR, CHAR and TEXT are decoded as Latin-1 whatever collation the client sent, while SQL
    /// Server uses that collation's code page.
    /// </summary>
    static object Decode(byte type, byte[] bytes)
    {
        if (bytes == null) return DBNull.Value;
        return type switch
        {
            0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(bytes),
            0xA7 or 0xAF or 0x23 => Encoding.Latin1.GetString(bytes),
            _ => bytes,
        };
    }

    long ReadLittleEndian(int bytes)
    {
        long value = 0;
        for (int i = 0; i < bytes; i++) value |= (long)data[pos + i] << (8 * i);
        pos += bytes;
        return value;
    }

    /// <summary>A time of day in 10^-scale seconds, as ticks.</summary>
    long ReadTime(int bytes, byte scale)
    {
        long value = ReadLittleEndian(bytes);
        for (int i = scale; i < 7; i++) value *= 10;
        return value;
    }
}

/// <summary>What a result column is sent as.</summary>
enum Kind { Int, Bit, Float, DateTime, Decimal, Date, NVarChar, VarBinary }

sealed class Column
{
    public string Name;
    public Kind Kind;
    public bool Nullable;
    public bool Updatable;
    public int Size;          // Int: 1, 2, 4, 8 bytes; Float: 4 or 8; NVarChar/VarBinary: max bytes, -1 for MAX
    public byte Precision, Scale;

    public int DecimalBytes => Precision <= 9 ? 4 : Precision <= 19 ? 8 : Precision <= 28 ? 12 : 16;
}

/// <summary>Builds the token stream of one response.</summary>
sealed class TokenWriter
{
    /// <summary>
    /// This one collation is sent at login and for every NVARCHAR column, while SQL Server sends
    /// the collation each column has.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    public const ushort CurCmdSelect = 0xC1, CurCmdOther = 0xC3;

    readonly MemoryStream buffer = new MemoryStream();
    readonly BinaryWriter w;
    long lastDoneStatus = -1;

    public TokenWriter() => w = new BinaryWriter(buffer, Encoding.Unicode);

    /// <summary>The response, with the MORE bit cleared on its last DONE token.</summary>
    public byte[] ToArray()
    {
        var bytes = buffer.ToArray();
        if (lastDoneStatus >= 0) bytes[lastDoneStatus] &= unchecked((byte)~DoneMore);
        return bytes;
    }

    public void WriteDone(byte token, ushort status, ushort curCmd, long rowCount)
    {
        w.Write(token);
        lastDoneStatus = buffer.Position;
        w.Write(status);
        w.Write(curCmd);
        w.Write(rowCount);
    }

    public void Error(int number, string message)
    {
        if (message.Length > 4000) message = message.Substring(0, 4000);
        const string server = "JALTATEC";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        w.Write(number);
        w.Write((byte)1);  // state
        w.Write((byte)16); // class
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(server);
        BVarChar("");      // procedure
        w.Write(1);        // line
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
        w.Write(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + 1 + newValue.Length + 1 + oldValue.Length));
        w.Write(type);
        w.Write((byte)newValue.Length);
        w.Write(newValue);
        w.Write((byte)oldValue.Length);
        w.Write(oldValue);
    }

    /// <summary>LOGINACK for TDS 7.4 from "SQL Server" 13.0.4001.</summary>
    public void LoginAck()
    {
        // The TDS version is fixed whatever the client asked for in LOGIN7, while SQL Server
        // answers with the highest version both sides support.
        const string program = "Microsoft SQL Server";
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(program);
        w.Write(new byte[] { 13, 0, 0x0F, 0xA1 });
    }

    public void ReturnStatus(int value)
    {
        w.Write((byte)0x79);
        w.Write(value);
    }

    public void ColMetadata(Column[] columns)
    {
        w.Write((byte)0x81);
        w.Write((ushort)columns.Length);
        foreach (var c in columns)
        {
            w.Write(0u); // user type
            w.Write((ushort)((c.Nullable ? 0x01 : 0) | (c.Updatable ? 0x08 : 0)));
            switch (c.Kind)
            {
                case Kind.Int:
                    if (c.Nullable) { w.Write((byte)0x26); w.Write((byte)c.Size); }
                    else w.Write(c.Size switch { 1 => (byte)0x30, 2 => (byte)0x34, 4 => (byte)0x38, _ => (byte)0x7F });
                    break;
                case Kind.Bit:
                    if (c.Nullable) { w.Write((byte)0x68); w.Write((byte)1); }
                    else w.Write((byte)0x32);
                    break;
                case Kind.Float:
                    if (c.Nullable) { w.Write((byte)0x6D); w.Write((byte)c.Size); }
                    else w.Write(c.Size == 4 ? (byte)0x3B : (byte)0x3E);
                    break;
                case Kind.DateTime:
                    if (c.Nullable) { w.Write((byte)0x6F); w.Write((byte)8); }
                    else w.Write((byte)0x3D);
                    break;
                case Kind.Decimal:
                    w.Write((byte)0x6A);
                    w.Write((byte)(c.DecimalBytes + 1));
                    w.Write(c.Precision);
                    w.Write(c.Scale);
                    break;
                case Kind.Date:
                    w.Write((byte)0x28);
                    break;
                case Kind.NVarChar:
                    w.Write((byte)0xE7);
                    w.Write(c.Size < 0 ? (ushort)0xFFFF : (ushort)c.Size);
                    w.Write(Collation);
                    break;
                case Kind.VarBinary:
                    w.Write((byte)0xA5);
                    w.Write(c.Size < 0 ? (ushort)0xFFFF : (ushort)c.Size);
                    break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(Column[] columns, object[] values)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < columns.Length; i++) Value(columns[i], values[i] is DBNull ? null : values[i]);
    }

    void Value(Column c, object value)
    {
        var invariant = System.Globalization.CultureInfo.InvariantCulture;
        if (value == null && (c.Nullable || c.Kind is Kind.Decimal or Kind.Date or Kind.NVarChar or Kind.VarBinary))
        {
            if (c.Kind is Kind.NVarChar or Kind.VarBinary)
            {
                if (c.Size < 0) w.Write(ulong.MaxValue);
                else w.Write((ushort)0xFFFF);
            }
            else w.Write((byte)0);
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int:
            {
                if (c.Nullable) w.Write((byte)c.Size);
                long v = Convert.ToInt64(value ?? 0, invariant);
                if (c.Size == 1) w.Write(unchecked((byte)v));
                else if (c.Size == 2) w.Write((short)v);
                else if (c.Size == 4) w.Write((int)v);
                else w.Write(v);
                break;
            }
            case Kind.Bit:
                if (c.Nullable) w.Write((byte)1);
                w.Write(Convert.ToBoolean(value ?? false, invariant) ? (byte)1 : (byte)0);
                break;
            case Kind.Float:
                if (c.Nullable) w.Write((byte)c.Size);
                if (c.Size == 4) w.Write(Convert.ToSingle(value ?? 0, invariant));
                else w.Write(Convert.ToDouble(value ?? 0, invariant));
                break;
            case Kind.DateTime:
            {
                if (c.Nullable) w.Write((byte)8);
                var v = value == null ? new DateTime(1900, 1, 1) : Convert.ToDateTime(value, invariant);
                int days = (v.Date - new DateTime(1900, 1, 1)).Days;
                long ticks = (long)Math.Round(v.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.Write(days);
                w.Write((uint)ticks);
                break;
            }
            case Kind.Decimal:
            {
                decimal v = decimal.Round(Convert.ToDecimal(value, invariant), c.Scale);
                int[] bits = decimal.GetBits(v);
                var magnitude = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                magnitude *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var bytes = new byte[c.DecimalBytes];
                magnitude.ToByteArray(isUnsigned: true).CopyTo(bytes, 0);
                w.Write((byte)(bytes.Length + 1));
                w.Write(bits[3] < 0 ? (byte)0 : (byte)1);
                w.Write(bytes);
                break;
            }
            case Kind.Date:
            {
                int days = (int)(Convert.ToDateTime(value, invariant).Date.Ticks / TimeSpan.TicksPerDay);
                w.Write((byte)3);
                w.Write(new[] { (byte)days, (byte)(days >> 8), (byte)(days >> 16) });
                break;
            }
            case Kind.NVarChar:
            case Kind.VarBinary:
            {
                byte[] bytes = value switch
                {
                    byte[] b when c.Kind == Kind.VarBinary => b,
                    byte[] b => Encoding.Unicode.GetBytes(Encoding.UTF8.GetString(b)),
                    _ when c.Kind == Kind.VarBinary => Encoding.UTF8.GetBytes(Convert.ToString(value, invariant)),
                    _ => Encoding.Unicode.GetBytes(Convert.ToString(value, invariant)),
                };
                if (c.Size >= 0)
                {
                    w.Write((ushort)bytes.Length);
                    w.Write(bytes);
                    break;
                }
                w.Write((ulong)bytes.Length); // PLP: total length, one chunk, terminator
                if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                w.Write(0);
                break;
            }
        }
    }

    void BVarChar(string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }
}
