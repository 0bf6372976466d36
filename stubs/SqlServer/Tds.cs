// Stand-in for SQL Server: TDS packet framing, a reader for client messages and a writer for the reply tokens.

using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    // Reads whole client messages (packets up to end-of-message) and writes replies split into packets.
    class TdsChannel
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E,
            Login7 = 0x10, PreLogin = 0x12;

        readonly Stream stream;
        public int PacketSize = 4096;

        public TdsChannel(Stream stream)
        {
            this.stream = stream;
        }

        // False when the client has closed the connection. Status is the first packet's (0x08/0x10: reset connection).
        public bool Read(out byte type, out byte status, out byte[] payload)
        {
            type = 0; status = 0; payload = null;
            var message = new MemoryStream();
            var header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadFull(header)) return false;
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFull(body)) return false;
                if (first) { type = header[0]; status = header[1]; }
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            payload = message.ToArray();
            return true;
        }

        bool ReadFull(byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = stream.Read(buffer, done, buffer.Length - done)) == 0) return false;
            return true;
        }

        public void Write(byte type, byte[] data)
        {
            int max = PacketSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(offset + n == data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Bytes 4 and 5, which SQL Server fills with the session id, stay 0 in every reply
                // packet.
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }
    }

    // Little-endian reader over one client message.
    class TdsReader
    {
        readonly byte[] data;
        public int Position;

        public TdsReader(byte[] data, int position = 0)
        {
            this.data = data;
            Position = position;
        }

        public bool AtEnd { get { return Position >= data.Length; } }
        public byte Peek() { return data[Position]; }
        public byte Byte() { return data[Position++]; }
        public ushort UShort() { Position += 2; return BitConverter.ToUInt16(data, Position - 2); }
        public int Int() { Position += 4; return BitConverter.ToInt32(data, Position - 4); }
        public uint UInt() { Position += 4; return BitConverter.ToUInt32(data, Position - 4); }
        public long Long() { Position += 8; return BitConverter.ToInt64(data, Position - 8); }

        public byte[] Bytes(int n)
        {
            var b = new byte[n];
            Buffer.BlockCopy(data, Position, b, 0, n);
            Position += n;
            return b;
        }

        public string Unicode(int chars) { return Encoding.Unicode.GetString(Bytes(chars * 2)); }
        public string BVarChar() { return Unicode(Byte()); }
        public string UsVarChar() { return Unicode(UShort()); }

        // ALL_HEADERS at the start of an RPC or transaction manager request: skipped (the transaction id is not needed).
        public void SkipAllHeaders() { Position += BitConverter.ToInt32(data, Position); }
    }

    // Builds one reply message out of tokens.
    class TdsWriter : BinaryWriter
    {
        public const byte DoneToken = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        public TdsWriter() : base(new MemoryStream(), Encoding.Unicode) { }

        public byte[] ToArray() { return ((MemoryStream)BaseStream).ToArray(); }

        public void BVarChar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        // A token whose body follows a two-byte length.
        void Token(byte token, Action<TdsWriter> body)
        {
            var w = new TdsWriter();
            body(w);
            byte[] b = w.ToArray();
            Write(token);
            Write((ushort)b.Length);
            Write(b);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, w => { w.Write(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, w =>
            {
                w.Write(type);
                w.Write((byte)newValue.Length); w.Write(newValue);
                w.Write((byte)oldValue.Length); w.Write(oldValue);
            });
        }

        // INFO (class 0) or ERROR (class 16) message.
        public void Message(bool error, int number, string text)
        {
            Token(error ? (byte)0xAA : (byte)0xAB, w =>
            {
                w.Write(number);
                // State is always 1 and class 16 for every error, where SQL Server sends each
                // error's own state and severity.
                w.Write((byte)1);
                w.Write(error ? (byte)16 : (byte)0);
                w.UsVarChar(text);
                // The server name is fixed, the procedure name empty and the line number always 1,
                // where SQL Server names its server and the procedure and line that raised the
                // message.
                w.BVarChar("SqlServerStandIn");
                w.BVarChar("");
                w.Write(1);
            });
        }

        public void LoginAck()
        {
            Token(0xAD, w =>
            {
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.BVarChar("SqlServerStandIn");
                w.Write(new byte[] { 16, 0, 0, 0 });
            });
        }

        public void Done(byte token, ushort status, ushort command, long rows)
        {
            Write(token);
            Write(status);
            Write(command);
            Write(rows);
        }
    }
}
