// Stand-in for SQL Server (see Program.cs): the TDS 7.4 messages and tokens that it reads and
// writes, written from the MS-TDS protocol description.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A TDS message: its packet type, the status of its first packet and its payload.</summary>
    public sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Payload;
    }

    /// <summary>Reads and writes whole TDS messages, split into packets, on one connection.</summary>
    public sealed class TdsStream
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06,
            TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        public const int PacketSize = 4096;
        private readonly NetworkStream stream;

        public TdsStream(NetworkStream stream)
        {
            this.stream = stream;
        }

        /// <summary>The next message, or null when the client has closed the connection.</summary>
        public TdsMessage Read()
        {
            var payload = new MemoryStream();
            var message = new TdsMessage();
            byte[] header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header))
                {
                    return null;
                }
                if (first)
                {
                    message.Type = header[0];
                    message.Status = header[1];
                    first = false;
                }
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(body))
                {
                    return null;
                }
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    message.Payload = payload.ToArray();
                    return message;
                }
            }
        }

        private bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        public void Write(byte type, byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + length == payload.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                // Bytes 4 and 5 stay zero here, whereas SQL Server puts the session's SPID in
                // them.
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < payload.Length);
        }
    }

    /// <summary>The SQL Server types that results carry.</summary>
    public enum SqlType { BigInt, Int, NVarChar, NVarCharMax, DateTime, Bit, Float }

    public sealed class Column
    {
        public string Name;
        public SqlType Type;
        public int Length;
    }

    /// <summary>Builds the tokens of a reply.</summary>
    public sealed class TokenWriter
    {
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        // Latin1_General_CI_AS.
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        // Day 0 of DATETIME.
        public static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        private readonly MemoryStream buffer = new MemoryStream();
        private readonly BinaryWriter w;

        public TokenWriter()
        {
            w = new BinaryWriter(buffer, Encoding.Unicode);
        }

        public byte[] ToArray()
        {
            return buffer.ToArray();
        }

        private void BVarChar(string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        // unit is 2 where the values are B_VARCHAR, whose length counts characters, and 1 where
        // they are B_VARBYTE.
        private void EnvChange(byte type, byte[] newValue, byte[] oldValue, int unit = 1)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)(newValue.Length / unit));
            w.Write(newValue);
            w.Write((byte)(oldValue.Length / unit));
            w.Write(oldValue);
        }

        /// <summary>Database, collation and packet size, then the login acknowledgement.</summary>
        public void Login(string database)
        {
            EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"), 2);
            // The collation is always the same, whereas SQL Server sends the collation of the
            // database in use.
            EnvChange(7, Collation, new byte[0]);
            byte[] packetSize = Encoding.Unicode.GetBytes(TdsStream.PacketSize.ToString());
            EnvChange(4, packetSize, packetSize, 2);
            byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
            w.Write((byte)1);
            // The TDS version and program version are fixed. SQL Server reports the TDS version it
            // agreed with the client and its own build.
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(name.Length / 2));
            w.Write(name);
            w.Write(new byte[] { 16, 0, 0, 0 });
            DoneToken(Done, 0, 0, 0);
        }

        public void ResetConnectionAck()
        {
            EnvChange(18, new byte[0], new byte[0]);
        }

        public void BeginTransaction(long descriptor)
        {
            EnvChange(8, BitConverter.GetBytes(descriptor), new byte[0]);
        }

        public void EndTransaction(bool commit, long descriptor)
        {
            EnvChange((byte)(commit ? 9 : 10), new byte[0], BitConverter.GetBytes(descriptor));
        }

        public void Error(int number, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = Encoding.Unicode.GetBytes("stand-in");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(text.Length / 2));
            w.Write(text);
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
        }

        public void ReturnStatus(int status)
        {
            w.Write((byte)0x79);
            w.Write(status);
        }

        public void DoneToken(byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        public void ColumnMetadata(IList<Column> columns)
        {
            w.Write((byte)0x81);
            w.Write((ushort)columns.Count);
            foreach (Column column in columns)
            {
                w.Write(0u);
                w.Write((ushort)0x0001);
                switch (column.Type)
                {
                    case SqlType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                    case SqlType.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                    case SqlType.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case SqlType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case SqlType.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case SqlType.NVarChar: w.Write((byte)0xE7); w.Write((ushort)(column.Length * 2)); w.Write(Collation); break;
                    case SqlType.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                }
                BVarChar(column.Name);
            }
        }

        /// <summary>One row; each value is null or of the column's .NET type.</summary>
        public void Row(IList<Column> columns, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                object value = values[i];
                switch (columns[i].Type)
                {
                    case SqlType.BigInt:
                        if (value == null) { w.Write((byte)0); } else { w.Write((byte)8); w.Write((long)value); }
                        break;
                    case SqlType.Int:
                        if (value == null) { w.Write((byte)0); } else { w.Write((byte)4); w.Write((int)value); }
                        break;
                    case SqlType.Bit:
                        if (value == null) { w.Write((byte)0); } else { w.Write((byte)1); w.Write((bool)value); }
                        break;
                    case SqlType.Float:
                        if (value == null) { w.Write((byte)0); } else { w.Write((byte)8); w.Write((double)value); }
                        break;
                    case SqlType.DateTime:
                        if (value == null)
                        {
                            w.Write((byte)0);
                        }
                        else
                        {
                            DateTime date = (DateTime)value;
                            w.Write((byte)8);
                            w.Write((int)(date.Date - Epoch).TotalDays);
                            w.Write((uint)Math.Round(date.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                        }
                        break;
                    case SqlType.NVarChar:
                        if (value == null)
                        {
                            w.Write((ushort)0xFFFF);
                        }
                        else
                        {
                            byte[] text = Encoding.Unicode.GetBytes((string)value);
                            w.Write((ushort)text.Length);
                            w.Write(text);
                        }
                        break;
                    case SqlType.NVarCharMax:
                        if (value == null)
                        {
                            w.Write(ulong.MaxValue);
                        }
                        else
                        {
                            byte[] text = Encoding.Unicode.GetBytes((string)value);
                            w.Write((ulong)text.Length);
                            if (text.Length > 0)
                            {
                                w.Write(text.Length);
                                w.Write(text);
                            }
                            w.Write(0);
                        }
                        break;
                }
            }
        }
    }

    /// <summary>Reads the parts of a request payload, little-endian.</summary>
    public sealed class TdsReader
    {
        private static readonly DateTime Epoch = TokenWriter.Epoch;
        private readonly BinaryReader r;

        public TdsReader(byte[] payload)
        {
            r = new BinaryReader(new MemoryStream(payload));
        }

        public bool AtEnd
        {
            get { return r.BaseStream.Position >= r.BaseStream.Length; }
        }

        public byte Byte() { return r.ReadByte(); }

        public ushort UShort() { return r.ReadUInt16(); }

        public string Chars(int count) { return Encoding.Unicode.GetString(r.ReadBytes(count * 2)); }

        public string Rest() { return Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position))); }

        public string BVarChar() { return Chars(r.ReadByte()); }

        /// <summary>Skips ALL_HEADERS, which requests of TDS 7.2 and later start with.</summary>
        public void SkipAllHeaders()
        {
            // Discards the headers, including any transaction descriptor, whereas SQL Server reads
            // the descriptor to tie the request to a transaction.
            uint length = r.ReadUInt32();
            r.BaseStream.Position += length - 4;
        }

        /// <summary>Reads one parameter value, given its TYPE_INFO, as a .NET value or null.</summary>
        public object Value()
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                    {
                        r.ReadByte();
                        byte length = r.ReadByte();
                        switch (length)
                        {
                            case 0: return null;
                            case 1: return (long)r.ReadByte();
                            case 2: return (long)r.ReadInt16();
                            case 4: return (long)r.ReadInt32();
                            default: return r.ReadInt64();
                        }
                    }
                case 0x68: // BITN
                    r.ReadByte();
                    return r.ReadByte() == 0 ? null : (object)(r.ReadByte() != 0);
                case 0x6D: // FLTN
                    {
                        r.ReadByte();
                        byte length = r.ReadByte();
                        if (length == 0) return null;
                        return length == 4 ? r.ReadSingle() : r.ReadDouble();
                    }
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        byte length = r.ReadByte();
                        if (length == 0) return null;
                        if (length == 4)
                        {
                            return Epoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                        }
                        int days = r.ReadInt32();
                        uint time = r.ReadUInt32();
                        return Epoch.AddDays(days).AddTicks((long)Math.Round(time * (TimeSpan.TicksPerMillisecond * 10 / 3.0) / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
                    }
                case 0xE7: // NVARCHAR
                    {
                        ushort max = r.ReadUInt16();
                        r.ReadBytes(5);
                        if (max == 0xFFFF)
                        {
                            ulong total = r.ReadUInt64();
                            if (total == ulong.MaxValue) return null;
                            var text = new MemoryStream();
                            uint chunk;
                            while ((chunk = r.ReadUInt32()) != 0)
                            {
                                text.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                            }
                            return Encoding.Unicode.GetString(text.ToArray());
                        }
                        ushort length = r.ReadUInt16();
                        return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
                    }
                case 0x63: // NTEXT
                    {
                        r.ReadUInt32();
                        r.ReadBytes(5);
                        int length = r.ReadInt32();
                        return length == -1 ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
                    }
                default:
                    // Any other parameter type ends the request here, whereas SQL Server accepts
                    // the other TDS types as well.
                    throw new NotSupportedException("The stand-in takes no parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }
    }
}
