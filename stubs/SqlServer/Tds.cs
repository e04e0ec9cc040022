// Stand-in for Microsoft SQL Server: TDS 7.4 packet framing and token writing (the part System.Data.SqlClient uses).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads TDS messages (packets up to the end-of-message bit) and writes responses split into packets.</summary>
    public class TdsStream
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransMgr = 0x0E, Login7 = 0x10, PreLogin = 0x12;

        readonly Stream stream;
        public int PacketSize = 4096;

        public TdsStream(Stream stream) { this.stream = stream; }

        /// <summary>Reads one whole message; returns null when the client closed the connection.</summary>
        public byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0; status = 0;
            var body = new MemoryStream();
            byte[] header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[length - 8];
                if (!ReadExactly(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return body.ToArray();
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n;
                try { n = stream.Read(buffer, read, count - read); }
                catch (IOException) { return false; }
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        /// <summary>Sends a message as packets of at most PacketSize bytes.</summary>
        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n >= data.Length;
                // Header bytes 4 and 5 (SPID) and byte 7 (window) stay zero in every packet here,
                // whereas SQL Server fills the SPID bytes of its replies with the session's server
                // process ID.
                byte[] packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }
    }

    /// <summary>Little-endian writer for TDS token streams.</summary>
    public class TdsWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void B(byte v) { Ms.WriteByte(v); }
        public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        public void U16BE(int v) { B((byte)(v >> 8)); B((byte)v); }
        public void I32(int v) { U16(v & 0xFFFF); U16((v >> 16) & 0xFFFF); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { s ??= ""; B((byte)s.Length); Ucs2(s); }
        public void UsVarChar(string s) { s ??= ""; U16(s.Length); Ucs2(s); }
        public long Pos => Ms.Length;
        public byte[] ToArray() => Ms.ToArray();

        /// <summary>ENVCHANGE token with B_VARCHAR values.</summary>
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            B(0xE3);
            U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            B(type); BVarChar(newValue); BVarChar(oldValue);
        }

        /// <summary>ENVCHANGE token with B_VARBYTE values (collation, transactions, reset ack).</summary>
        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            B(0xE3);
            U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            B(type); B((byte)newValue.Length); Bytes(newValue); B((byte)oldValue.Length); Bytes(oldValue);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(byte token, int status, int curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }

        /// <summary>ERROR token (class 16 unless given).</summary>
        public void Error(int number, string message, byte severity = 16)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            // Every ERROR token carries this fixed server name, state 1, an empty procedure name
            // and line number 1; SQL Server sends its own instance name and the state, procedure
            // and line of the failing statement.
            string server = "QUARITIX";
            B(0xAA);
            U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            I32(number); B(1); B(severity); UsVarChar(message); BVarChar(server); BVarChar(""); I32(1);
        }
    }
}
