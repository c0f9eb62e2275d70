// SQL Server stand-in: a small TDS 7.4 listener on 127.0.0.1 (port 1433, or the first argument)
// that speaks the part of the protocol that the program's SQL client uses, and hands each login
// and SQL batch on to the local PostgreSQL server through Npgsql. The login's user name, password
// and database are those of the PostgreSQL connection; a batch's text runs there as sent. Results
// come back as int, bigint, bit or nvarchar columns; failures come back as ERROR tokens.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

static class TdsStandIn
{
    const byte TabularResult = 0x04, SqlBatch = 0x01, Login7 = 0x10, PreLogin = 0x12;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;

    static void Main(string[] args)
    {
        var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 1433);
        listener.Start();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        NpgsqlConnection pg = null;
        int packetSize = 4096;
        try
        {
            Stream stream = client.GetStream();
            byte type;
            byte[] msg;
            while ((msg = ReadMessage(stream, out type)) != null)
            {
                var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                if (type == PreLogin)
                {
                    // VERSION (11.0) and ENCRYPTION: not supported, so nothing is encrypted.
                    w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2 });
                }
                else if (type == Login7)
                {
                    int size = BitConverter.ToInt32(msg, 8);
                    if (size >= 512)
                        packetSize = size;
                    pg = Login(msg, w);
                }
                else if (type == SqlBatch && pg != null)
                {
                    RunBatch(pg, msg, w);
                }
                else
                {
                    WriteError(w, 40000, 16, "The stand-in does not take this request.");
                    WriteDone(w, DoneError, 0, 0);
                }
                Send(stream, ((MemoryStream)w.BaseStream).ToArray(), packetSize);
                if (type == Login7 && pg == null)
                    break;
            }
        }
        catch (Exception)
        {
            // The client has gone or broke the protocol: its connection ends, the listener goes on.
        }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>
    /// Reads the packets of one message up to the one marked end of message; null when the
    /// client has gone.
    /// </summary>
    static byte[] ReadMessage(Stream stream, out byte type)
    {
        var msg = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFull(stream, header))
                return null;
            type = header[0];
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFull(stream, body))
                return null;
            msg.Write(body, 0, body.Length);
        } while ((header[1] & 1) == 0);
        return msg.ToArray();
    }

    static bool ReadFull(Stream stream, byte[] buf)
    {
        for (int off = 0, n; off < buf.Length; off += n)
        {
            if ((n = stream.Read(buf, off, buf.Length - off)) == 0)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Sends a tabular result, split into packets of the size that the client asked for.
    /// </summary>
    static void Send(Stream stream, byte[] data, int packetSize)
    {
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            byte[] packet = new byte[n + 8];
            packet[0] = TabularResult;
            packet[1] = (byte)(off + n == data.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Buffer.BlockCopy(data, off, packet, 8, n);
            stream.Write(packet, 0, packet.Length);
            off += n;
        } while (off < data.Length);
    }

    /// <summary>
    /// Opens the PostgreSQL connection for the LOGIN7 message's user, password and database, and
    /// writes LOGINACK, the database ENVCHANGE and DONE; or the reason as an ERROR, and null.
    /// </summary>
    static NpgsqlConnection Login(byte[] msg, BinaryWriter w)
    {
        // The password's bytes are sent XORed with 0xA5 after their halves are swapped.
        byte[] password = new byte[BitConverter.ToUInt16(msg, 46) * 2];
        Buffer.BlockCopy(msg, BitConverter.ToUInt16(msg, 44), password, 0, password.Length);
        for (int i = 0; i < password.Length; ++i)
        {
            int b = password[i] ^ 0xA5;
            password[i] = (byte)((b << 4) | (b >> 4));
        }
        string database = LoginField(msg, 68);
        var csb = new NpgsqlConnectionStringBuilder();
        csb.Host = "localhost";
        csb.Username = LoginField(msg, 40);
        csb.Password = Encoding.Unicode.GetString(password);
        csb.Database = database;
        var pg = new NpgsqlConnection(csb.ConnectionString);
        try
        {
            pg.Open();
        }
        catch (Exception x)
        {
            pg.Dispose();
            WriteError(w, 18456, 14, x.Message);
            WriteDone(w, DoneError, 0, 0);
            return null;
        }

        const string progName = "SQL Server stand-in";
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + progName.Length * 2));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 });
        WriteBVarChar(w, progName);
        w.Write(new byte[] { 11, 0, 0, 0 });

        w.Write((byte)0xE3);
        w.Write((ushort)(3 + database.Length * 2));
        w.Write((byte)1);
        WriteBVarChar(w, database);
        WriteBVarChar(w, string.Empty);

        WriteDone(w, 0, 0, 0);
        return pg;
    }

    static string LoginField(byte[] msg, int pos)
    {
        return Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, pos), BitConverter.ToUInt16(msg, pos + 2) * 2);
    }

    /// <summary>
    /// Runs the batch's text (after ALL_HEADERS) and writes each result as COLMETADATA, ROWs and
    /// DONE; a failure as an ERROR.
    /// </summary>
    static void RunBatch(NpgsqlConnection pg, byte[] msg, BinaryWriter w)
    {
        int headersLength = BitConverter.ToInt32(msg, 0);
        string sql = Encoding.Unicode.GetString(msg, headersLength, msg.Length - headersLength);
        try
        {
            using (var cmd = new NpgsqlCommand(sql, pg))
            using (var rdr = cmd.ExecuteReader())
            {
                do
                {
                    if (rdr.FieldCount > 0)
                        WriteResult(rdr, w);
                } while (rdr.NextResult());
                WriteDone(w, rdr.RecordsAffected >= 0 ? DoneCount : (ushort)0, 0, Math.Max(rdr.RecordsAffected, 0));
            }
        }
        catch (Exception x)
        {
            WriteError(w, 50000, 16, x.Message);
            WriteDone(w, DoneError, 0, 0);
        }
    }

    static void WriteResult(NpgsqlDataReader rdr, BinaryWriter w)
    {
        // 'i' int, 'l' bigint, 'b' bit, 's' nvarchar(4000)
        char[] kinds = new char[rdr.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)kinds.Length);
        for (int i = 0; i < kinds.Length; ++i)
        {
            Type t = rdr.GetFieldType(i);
            kinds[i] = t == typeof(int) || t == typeof(short) ? 'i' : t == typeof(long) ? 'l' : t == typeof(bool) ? 'b' : 's';
            w.Write(0u);
            w.Write((ushort)1);
            switch (kinds[i])
            {
                case 'i': w.Write(new byte[] { 0x26, 4 }); break;
                case 'l': w.Write(new byte[] { 0x26, 8 }); break;
                case 'b': w.Write(new byte[] { 0x68, 1 }); break;
                default: w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
            }
            WriteBVarChar(w, rdr.GetName(i));
        }

        long rows = 0;
        while (rdr.Read())
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < kinds.Length; ++i)
            {
                bool isNull = rdr.IsDBNull(i);
                switch (kinds[i])
                {
                    case 'i': w.Write((byte)(isNull ? 0 : 4)); if (!isNull) w.Write(Convert.ToInt32(rdr.GetValue(i))); break;
                    case 'l': w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write(rdr.GetInt64(i)); break;
                    case 'b': w.Write((byte)(isNull ? 0 : 1)); if (!isNull) w.Write(rdr.GetBoolean(i)); break;
                    default:
                        if (isNull)
                        {
                            w.Write((ushort)0xFFFF);
                            break;
                        }
                        string text = Convert.ToString(rdr.GetValue(i), CultureInfo.InvariantCulture);
                        byte[] bytes = Encoding.Unicode.GetBytes(text.Length > 4000 ? text.Substring(0, 4000) : text);
                        w.Write((ushort)bytes.Length);
                        w.Write(bytes);
                        break;
                }
            }
            ++rows;
        }
        WriteDone(w, DoneMore | DoneCount, 0xC1, rows);
    }

    static void WriteDone(BinaryWriter w, ushort status, ushort curCmd, long rowCount)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(curCmd);
        w.Write(rowCount);
    }

    static void WriteError(BinaryWriter w, int number, byte severity, string text)
    {
        if (text.Length > 4000)
            text = text.Substring(0, 4000);
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + 1 + 4));
        w.Write(number);
        w.Write((byte)1);
        w.Write(severity);
        w.Write((ushort)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
        WriteBVarChar(w, string.Empty);
        WriteBVarChar(w, string.Empty);
        w.Write(1);
    }

    static void WriteBVarChar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }
}
