// SQL Server stand-in (not SQL Server): a small TDS server on 127.0.0.1 that answers the program's own
// System.Data.SqlClient and hands every statement on to MariaDB through MySqlConnector. It speaks
// PRELOGIN (no encryption), LOGIN7 (the login's user, password and database become the MariaDB
// login), SQL batches, RPC calls by procedure name (as CALL, @Name bound to the parameter p_Name)
// and sp_executesql. Results go back as TDS result sets; MariaDB's errors go back as TDS errors.
// Usage: dotnet SqlServer.dll [port] [mariadb host] [mariadb port]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

static class Program
{
    static string MariaHost = "127.0.0.1";
    static int MariaPort = 3306;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        if (args.Length > 1) MariaHost = args[1];
        if (args.Length > 2) MariaPort = int.Parse(args[2]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            // Each packet's header and data are two writes: sent at once, not held for an ACK.
            client.NoDelay = true;
            new Thread(() => new Session(client, MariaHost, MariaPort).Run()) { IsBackground = true }.Start();
        }
    }
}

class Session
{
    const byte Batch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream net;
    readonly string mariaHost;
    readonly int mariaPort;
    MySqlConnection db;
    int packetSize = 4096;
    readonly MemoryStream output = new MemoryStream();
    readonly Dictionary<string, List<string>> procedures = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

    public Session(TcpClient client, string mariaHost, int mariaPort)
    {
        this.client = client;
        net = client.GetStream();
        this.mariaHost = mariaHost;
        this.mariaPort = mariaPort;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] message = ReadMessage(out type);
                if (message == null) break;
                switch (type)
                {
                    case PreLogin: AnswerPreLogin(); break;
                    case Login7: Login(message); break;
                    case Batch: Execute(Translate(Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message))), null); break;
                    case Rpc: Call(message); break;
                    case Attention: Done(0x0020, 0, 0); break;
                }
                Flush();
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    // ---- packets -------------------------------------------------------------------------------

    byte[] ReadMessage(out byte type)
    {
        var message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = ReadExactly(length - 8);
            if (body == null) return null;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = net.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    void Flush()
    {
        byte[] data = output.ToArray();
        output.SetLength(0);
        int offset = 0, id = 1;
        do
        {
            int chunk = Math.Min(packetSize - 8, data.Length - offset);
            bool last = offset + chunk >= data.Length;
            int length = chunk + 8;
            net.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, (byte)id++, 0 }, 0, 8);
            net.Write(data, offset, chunk);
            offset += chunk;
        } while (offset < data.Length);
    }

    // ---- login -----------------------------------------------------------------------------------

    void AnswerPreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            output.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
            offset += options[i].Length;
        }
        output.WriteByte(0xFF);
        foreach (byte[] option in options) output.Write(option);
    }

    void Login(byte[] m)
    {
        packetSize = Math.Max(512, BitConverter.ToInt32(m, 8));
        string user = LoginText(m, 40), database = LoginText(m, 68);
        byte[] password = Encoding.Unicode.GetBytes(LoginText(m, 44));
        for (int i = 0; i < password.Length; i++)
        {
            int b = password[i] ^ 0xA5;
            password[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
        }
        var builder = new MySqlConnectionStringBuilder
        {
            Server = mariaHost, Port = (uint)mariaPort, UserID = user, Password = Encoding.Unicode.GetString(password),
            Database = database, Pooling = false, AllowUserVariables = true
        };
        try
        {
            db = new MySqlConnection(builder.ConnectionString);
            db.Open();
            new MySqlCommand("SET sql_mode='MSSQL'", db).ExecuteNonQuery();
        }
        catch (MySqlException ex)
        {
            Error(18456, 14, "Login failed for user '" + user + "'. " + ex.Message);
            Done(0x0002, 0, 0);
            return;
        }
        EnvChange(1, database);
        EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture));
        output.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
        output.Write(Collation);
        output.WriteByte(0);
        string program = "Microsoft SQL Server";
        output.WriteByte(0xAD);
        // The login acknowledgement always carries the same fixed TDS and server version, whatever
        // the client offered, where SQL Server reports its own version.
        WriteUShort(1 + 4 + 1 + program.Length * 2 + 4);
        output.Write(new byte[] { 1, 0x74, 0, 0, 0x04 });
        WriteBText(program);
        output.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        Done(0, 0, 0);
    }

    static string LoginText(byte[] m, int at)
    {
        int offset = BitConverter.ToUInt16(m, at), length = BitConverter.ToUInt16(m, at + 2);
        return Encoding.Unicode.GetString(m, offset, length * 2);
    }

    void EnvChange(byte type, string value)
    {
        output.WriteByte(0xE3);
        WriteUShort(1 + 1 + value.Length * 2 + 1);
        output.WriteByte(type);
        WriteBText(value);
        output.WriteByte(0);
    }

    // ---- requests ----------------------------------------------------------------------------

    static int HeadersLength(byte[] m)
    {
        return BitConverter.ToInt32(m, 0);
    }

    void Call(byte[] m)
    {
        int at = HeadersLength(m);
        int nameLength = BitConverter.ToUInt16(m, at);
        at += 2;
        string procedure;
        if (nameLength == 0xFFFF)
        {
            procedure = BitConverter.ToUInt16(m, at) == 10 ? "sp_executesql" : "";
            at += 2;
        }
        else
        {
            procedure = Encoding.Unicode.GetString(m, at, nameLength * 2);
            at += nameLength * 2;
        }
        at += 2;
        var parameters = new List<KeyValuePair<string, object>>();
        while (at < m.Length)
        {
            string name = Encoding.Unicode.GetString(m, at + 1, m[at] * 2);
            at += 1 + m[at] * 2;
            bool isDefault = (m[at++] & 0x02) != 0;
            object value = ReadValue(m, ref at);
            parameters.Add(new KeyValuePair<string, object>(name, isDefault ? DBNull.Value : value));
        }
        if (procedure == "sp_executesql")
        {
            Execute(Translate((string)parameters[0].Value), parameters.Skip(2).ToList());
            return;
        }
        List<string> declared;
        try
        {
            declared = Declared(procedure);
        }
        catch (MySqlException ex)
        {
            Fail(ex);
            return;
        }
        var bound = new List<KeyValuePair<string, object>>();
        foreach (string p in declared)
        {
            string wanted = "@" + p.Substring(2);
            var given = parameters.FirstOrDefault(x => string.Equals(x.Key, wanted, StringComparison.OrdinalIgnoreCase));
            // Parameters the client sends that the procedure does not declare are dropped, and
            // declared ones it leaves out are bound as NULL, where SQL Server rejects both with an
            // error unless the missing ones have defaults.
            bound.Add(new KeyValuePair<string, object>("@" + p, given.Key == null ? DBNull.Value : given.Value));
        }
        // The reply uses the same DONE tokens as a batch with no return status, where SQL Server
        // ends a procedure call with DONEPROC and RETURNSTATUS and also returns output parameter
        // values.
        Execute("CALL " + procedure + "(" + string.Join(",", bound.Select(b => b.Key)) + ")", bound);
    }

    List<string> Declared(string procedure)
    {
        List<string> names;
        if (procedures.TryGetValue(procedure, out names)) return names;
        names = new List<string>();
        var cmd = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA=DATABASE() AND SPECIFIC_NAME=@name AND PARAMETER_NAME IS NOT NULL ORDER BY ORDINAL_POSITION", db);
        cmd.Parameters.AddWithValue("@name", procedure);
        using (var reader = cmd.ExecuteReader())
            while (reader.Read()) names.Add(reader.GetString(0));
        // The parameter list is cached for the life of the session, so a procedure changed
        // meanwhile is still bound by its old list, unlike SQL Server, which uses the current
        // definition.
        procedures[procedure] = names;
        return names;
    }

    static object ReadValue(byte[] m, ref int at)
    {
        byte type = m[at++];
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    at++; // maximum length
                    int length = m[at++];
                    int start = at;
                    at += length;
                    if (length == 0) return DBNull.Value;
                    switch (type)
                    {
                        case 0x26: return length == 8 ? BitConverter.ToInt64(m, start) : length == 4 ? BitConverter.ToInt32(m, start) : length == 2 ? BitConverter.ToInt16(m, start) : (object)m[start];
                        case 0x68: return m[start] != 0;
                        case 0x6D: return length == 8 ? BitConverter.ToDouble(m, start) : BitConverter.ToSingle(m, start);
                        case 0x6E: return (length == 8 ? ((long)BitConverter.ToInt32(m, start) << 32) | BitConverter.ToUInt32(m, start + 4) : BitConverter.ToInt32(m, start)) / 10000m;
                        case 0x6F:
                            if (length == 4) return Epoch.AddDays(BitConverter.ToUInt16(m, start)).AddMinutes(BitConverter.ToUInt16(m, start + 2));
                            return Epoch.AddDays(BitConverter.ToInt32(m, start)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, start + 4) / 0.3));
                        default: return new Guid(m.AsSpan(start, 16));
                    }
                }
            case 0x6A: case 0x6C:
                {
                    at++;
                    byte scale = m[at + 1];
                    at += 2;
                    int length = m[at++];
                    int start = at;
                    at += length;
                    if (length == 0) return DBNull.Value;
                    var magnitude = new BigInteger(m.AsSpan(start + 1, length - 1), isUnsigned: true);
                    decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                    return m[start] == 1 ? value : -value;
                }
            case 0x28:
                {
                    int length = m[at++];
                    int start = at;
                    at += length;
                    if (length == 0) return DBNull.Value;
                    return new DateTime(1, 1, 1).AddDays(m[start] | (m[start + 1] << 8) | (m[start + 2] << 16));
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = m[at++];
                    int length = m[at++];
                    int start = at;
                    at += length;
                    if (length == 0) return DBNull.Value;
                    int timeLength = type == 0x2A ? length - 3 : type == 0x2B ? length - 5 : length;
                    long units = 0;
                    for (int i = timeLength - 1; i >= 0; i--) units = (units << 8) | m[start + i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time;
                    int d = start + timeLength;
                    return new DateTime(1, 1, 1).AddDays(m[d] | (m[d + 1] << 8) | (m[d + 2] << 16)).Add(time);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = BitConverter.ToUInt16(m, at);
                    at += 2;
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) at += 5;
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(m, at);
                        at += 8;
                        if (total == ulong.MaxValue) return DBNull.Value;
                        var plp = new MemoryStream();
                        while (true)
                        {
                            int chunk = BitConverter.ToInt32(m, at);
                            at += 4;
                            if (chunk == 0) break;
                            plp.Write(m, at, chunk);
                            at += chunk;
                        }
                        data = plp.ToArray();
                    }
                    else
                    {
                        int length = BitConverter.ToUInt16(m, at);
                        at += 2;
                        if (length == 0xFFFF) return DBNull.Value;
                        data = m.AsSpan(at, length).ToArray();
                        at += length;
                    }
                    if (!text) return data;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                }
            default:
                // Any other type ends the whole session, because Run treats an IOException as a
                // closed connection; SQL Server accepts the full set of TDS parameter types.
                throw new IOException("Unsupported parameter type 0x" + type.ToString("X2"));
        }
    }

    // 'True' and 'False' become 1 and 0, and US date-times (M/d/yyyy h:mm:ss, with or without
    // AM/PM) become 'yyyy-MM-dd HH:mm:ss', as MariaDB reads them.
    static readonly Regex Booleans = new Regex("'(True|False)'", RegexOptions.IgnoreCase);
    static readonly Regex UsDates = new Regex(@"'(\d{1,2})/(\d{1,2})/(\d{4}) (\d{1,2}):(\d{2}):(\d{2})(?: ?([AP]M))?'", RegexOptions.IgnoreCase);

    public static string Translate(string sql)
    {
        // Every quoted True or False and every quoted US date-time is rewritten, even one that is
        // only data such as a typed name, while SQL Server runs the text exactly as sent.
        sql = Booleans.Replace(sql, x => string.Equals(x.Groups[1].Value, "True", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
        return UsDates.Replace(sql, x =>
        {
            int hour = int.Parse(x.Groups[4].Value);
            string half = x.Groups[7].Value.ToUpperInvariant();
            if (half == "AM" && hour == 12) hour = 0;
            if (half == "PM" && hour < 12) hour += 12;
            return string.Format("'{0}-{1:00}-{2:00} {3:00}:{4}:{5}'", x.Groups[3].Value, int.Parse(x.Groups[1].Value), int.Parse(x.Groups[2].Value), hour, x.Groups[5].Value, x.Groups[6].Value);
        });
    }

    // ---- results -------------------------------------------------------------------------------

    void Execute(string sql, List<KeyValuePair<string, object>> parameters)
    {
        var cmd = new MySqlCommand(sql, db);
        if (parameters != null)
            foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value);
        var start = output.Length;
        try
        {
            using (var reader = cmd.ExecuteReader())
            {
                bool results = false;
                do
                {
                    if (reader.FieldCount == 0) continue;
                    results = true;
                    var columns = reader.GetColumnSchema();
                    WriteColumns(columns);
                    long rows = 0;
                    while (reader.Read())
                    {
                        output.WriteByte(0xD1);
                        for (int i = 0; i < columns.Count; i++) WriteValue(columns[i], reader.GetValue(i));
                        rows++;
                    }
                    Done(0x0011, 0xC1, rows);
                } while (reader.NextResult());
                if (results) Done(0, 0xC1, 0);
                else Done(0x0010, 0, Math.Max(0, reader.RecordsAffected));
            }
        }
        catch (MySqlException ex)
        {
            output.SetLength(start);
            Fail(ex);
        }
    }

    void Fail(MySqlException ex)
    {
        // Error numbers are MariaDB's own and every error has severity 16, so code that tests for
        // SQL Server's error numbers will not see them.
        Error(ex.Number, 16, ex.Message);
        Done(0x0002, 0, 0);
    }

    enum Kind { Int, Long, Bit, Float, Decimal, DateTime, Text, LongText }

    static Kind KindOf(System.Data.Common.DbColumn c)
    {
        Type t = c.DataType;
        if (t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort)) return Kind.Int;
        if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return Kind.Long;
        if (t == typeof(bool)) return Kind.Bit;
        if (t == typeof(double) || t == typeof(float)) return Kind.Float;
        if (t == typeof(decimal)) return Kind.Decimal;
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return Kind.DateTime;
        // Every type not matched above, time and binary included, is sent as nvarchar text,
        // whereas SQL Server sends each column in its own type.
        return (c.ColumnSize ?? int.MaxValue) <= 4000 ? Kind.Text : Kind.LongText;
    }

    static int Precision(System.Data.Common.DbColumn c) { return Math.Min(38, Math.Max(1, c.NumericPrecision ?? 38)); }
    static int Scale(System.Data.Common.DbColumn c) { return Math.Min(Precision(c), c.NumericScale ?? 0); }

    void WriteColumns(System.Collections.ObjectModel.ReadOnlyCollection<System.Data.Common.DbColumn> columns)
    {
        output.WriteByte(0x81);
        WriteUShort(columns.Count);
        foreach (var c in columns)
        {
            // Every column is flagged nullable with user type 0, whatever its definition, where
            // SQL Server reports each column's real nullability.
            output.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
            switch (KindOf(c))
            {
                case Kind.Int: output.Write(new byte[] { 0x26, 4 }); break;
                case Kind.Long: output.Write(new byte[] { 0x26, 8 }); break;
                case Kind.Bit: output.Write(new byte[] { 0x68, 1 }); break;
                case Kind.Float: output.Write(new byte[] { 0x6D, 8 }); break;
                case Kind.Decimal: output.Write(new byte[] { 0x6A, 17, (byte)Precision(c), (byte)Scale(c) }); break;
                case Kind.DateTime: output.Write(new byte[] { 0x6F, 8 }); break;
                case Kind.Text: output.Write(new byte[] { 0xE7, 0x40, 0x1F }); output.Write(Collation); break;
                default: output.Write(new byte[] { 0xE7, 0xFF, 0xFF }); output.Write(Collation); break;
            }
            WriteBText(c.ColumnName);
        }
    }

    void WriteValue(System.Data.Common.DbColumn c, object value)
    {
        Kind kind = KindOf(c);
        bool isNull = value == null || value is DBNull;
        switch (kind)
        {
            case Kind.Int:
                output.WriteByte((byte)(isNull ? 0 : 4));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToInt32(value)));
                break;
            case Kind.Long:
                output.WriteByte((byte)(isNull ? 0 : 8));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToInt64(value)));
                break;
            case Kind.Bit:
                output.WriteByte((byte)(isNull ? 0 : 1));
                if (!isNull) output.WriteByte((byte)((bool)value ? 1 : 0));
                break;
            case Kind.Float:
                output.WriteByte((byte)(isNull ? 0 : 8));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToDouble(value)));
                break;
            case Kind.Decimal:
                output.WriteByte((byte)(isNull ? 0 : 17));
                if (isNull) break;
                decimal d = Math.Round((decimal)value, Scale(c), MidpointRounding.AwayFromZero);
                string digits = Math.Abs(d).ToString("F" + Scale(c), CultureInfo.InvariantCulture).Replace(".", "");
                byte[] magnitude = new byte[16];
                BigInteger.Parse(digits, CultureInfo.InvariantCulture).TryWriteBytes(magnitude, out _, isUnsigned: true);
                output.WriteByte((byte)(d < 0 ? 0 : 1));
                output.Write(magnitude);
                break;
            case Kind.DateTime:
                output.WriteByte((byte)(isNull ? 0 : 8));
                if (isNull) break;
                DateTime dt = value is DateOnly only ? only.ToDateTime(TimeOnly.MinValue) : (DateTime)value;
                output.Write(BitConverter.GetBytes((dt.Date - Epoch).Days));
                output.Write(BitConverter.GetBytes((uint)Math.Min(25919999, Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3))));
                break;
            case Kind.Text:
                if (isNull) { WriteUShort(0xFFFF); break; }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                WriteUShort(text.Length);
                output.Write(text);
                break;
            default:
                if (isNull) { output.Write(BitConverter.GetBytes(ulong.MaxValue)); break; }
                byte[] plp = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                output.Write(BitConverter.GetBytes((ulong)plp.Length));
                if (plp.Length > 0)
                {
                    output.Write(BitConverter.GetBytes(plp.Length));
                    output.Write(plp);
                }
                output.Write(BitConverter.GetBytes(0));
                break;
        }
    }

    // ---- tokens --------------------------------------------------------------------------------

    void Done(int status, int command, long rows)
    {
        output.WriteByte(0xFD);
        WriteUShort(status);
        WriteUShort(command);
        output.Write(BitConverter.GetBytes(rows));
    }

    void Error(int number, byte severity, string message)
    {
        string server = "127.0.0.1";
        output.WriteByte(0xAA);
        WriteUShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        output.Write(BitConverter.GetBytes(number));
        output.WriteByte(1);
        output.WriteByte(severity);
        WriteUShort(message.Length);
        output.Write(Encoding.Unicode.GetBytes(message));
        WriteBText(server);
        output.WriteByte(0);
        output.Write(BitConverter.GetBytes(1));
    }

    void WriteUShort(int value)
    {
        output.WriteByte((byte)value);
        output.WriteByte((byte)(value >> 8));
    }

    void WriteBText(string value)
    {
        output.WriteByte((byte)value.Length);
        output.Write(Encoding.Unicode.GetBytes(value));
    }
}
