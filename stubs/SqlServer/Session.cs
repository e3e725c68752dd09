// Stand-in for Microsoft SQL Server: one TDS client session, answered from PostgreSQL through Npgsql.
using System.Buffers.Binary;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Npgsql;
using NpgsqlTypes;

sealed class TdsException(int number, string message) : Exception(message)
{
    public int Number = number;
}

sealed class Param { public string Name; public bool Output; public object Value; public NpgsqlDbType Type; }

sealed class Col { public string Name; public byte Type = 0xE7; public byte Len; public byte Scale; }

sealed class Reader(byte[] b)
{
    public int Pos;
    public bool More => Pos < b.Length;
    public byte Peek => b[Pos];
    public byte U8() => b[Pos++];
    public ushort U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
    public uint U32() { Pos += 4; return BitConverter.ToUInt32(b, Pos - 4); }
    public ulong U64() { Pos += 8; return BitConverter.ToUInt64(b, Pos - 8); }
    public byte[] Bytes(int n) { Pos += n; return b[(Pos - n)..Pos]; }
    public string Chars(int n) => Encoding.Unicode.GetString(Bytes(n * 2));
    public string Rest() => Encoding.Unicode.GetString(Bytes(b.Length - Pos));
    public void SkipHeaders() => Pos += (int)BitConverter.ToUInt32(b, Pos);
}

sealed class Session
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Epoch = new(1900, 1, 1);
    static long nextTx;
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    NpgsqlConnection pg;
    string database = "";
    int packetSize = 4096, lastDone = -1;
    long lastCount, txId;
    bool inTx;

    public Session(TcpClient c) { client = c; net = c.GetStream(); w = new BinaryWriter(buf); }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status) is { } data)
            {
                // The reset-connection status bit only rolls back an open transaction here,
                // whereas SQL Server also resets the rest of the session's state, such as SET
                // options and temporary tables.
                if ((status & 0x08) != 0 && inTx) { Raw("ROLLBACK"); inTx = false; }
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Transaction(data); break;
                    // An attention only gets its acknowledgement. Each request runs to completion
                    // before the next message is read, so nothing is cancelled, whereas SQL Server
                    // stops the running batch.
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;
                    default: Error(50000, "Unsupported TDS request " + type); Done(0xFD, 2, 0, 0); break;
                }
                Send();
            }
        }
        catch (Exception e) when (e is IOException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        while (true)
        {
            if (net.ReadAtLeast(h, 8, false) < 8) return null;
            if (msg.Length == 0) (type, status) = (h[0], h[1]);
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2)) - 8];
            net.ReadExactly(body);
            msg.Write(body);
            if ((h[1] & 1) != 0) return msg.ToArray();
        }
    }

    void Send()
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            net.Write([4, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0]);
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
    }

    void PreLogin()
    {
        // VERSION 10.50.1600, ENCRYPTION = NOT_SUP, INSTOPT ok, MARS off
        byte[][] data = [[10, 50, 0x06, 0x40, 0, 0], [2], [0], [0]];
        byte[] ids = [0, 1, 2, 4];
        int off = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Write(ids[i]);
            w.Write(BinaryPrimitives.ReverseEndianness((ushort)off));
            w.Write(BinaryPrimitives.ReverseEndianness((ushort)data[i].Length));
            off += data[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var d in data) w.Write(d);
    }

    /// <summary>
    /// The user name and password in the login packet are never read. Any login succeeds if
    /// PostgreSQL accepts the fixed credentials in Program.Pg, whereas SQL Server checks them and
    /// fails with error 18456.
    /// </summary>
    void Login(byte[] d)
    {
        int size = BitConverter.ToInt32(d, 8);
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        try { Connect(); }
        catch (Exception e) { Error(18456, "Login failed: " + e.Message, 14); Done(0xFD, 2, 0, 0); return; }
        Env(1, BVar(database), BVar("master"));
        Env(7, VarBytes(Collation), VarBytes());
        Token(0xAD, b =>
        {
            b.Write((byte)1);
            b.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 }); // TDS 7.3B
            b.Write(BVar("Microsoft SQL Server"));
            b.Write(new byte[] { 10, 50, 0x06, 0x40 });
        });
        Env(4, BVar(packetSize.ToString()), BVar("4096"));
        Done(0xFD, 0, 0, 0);
    }

    void Connect()
    {
        pg?.Dispose();
        pg = new NpgsqlConnection(Program.Pg);
        pg.Open();
        try { Program.EnsureOperator(pg); }
        catch (PostgresException e) { Console.Error.WriteLine("boolean = integer operator: " + e.MessageText); }
        string path = database.Length > 0 ? $"\"{database.ToLowerInvariant().Replace("\"", "")}\", public" : "public";
        Raw("SELECT set_config('search_path', $1, false), set_config('datestyle', 'ISO, DMY', false)", path);
        try { Raw("SELECT set_config('timezone', $1, false)", TimeZoneInfo.Local.Id); }
        catch (PostgresException e) { Console.Error.WriteLine("time zone: " + e.MessageText); }
    }

    NpgsqlConnection Pg()
    {
        if (pg.State != ConnectionState.Open) Connect();
        return pg;
    }

    void Raw(string sql, string arg = null)
    {
        using var cmd = new NpgsqlCommand(sql, Pg());
        if (arg != null) cmd.Parameters.Add(new NpgsqlParameter { Value = arg });
        cmd.ExecuteNonQuery();
    }

    void Batch(byte[] d)
    {
        var r = new Reader(d);
        r.SkipHeaders();
        string sql = r.Rest();
        if (Program.Log) Console.Error.WriteLine("[batch] " + sql);
        lastDone = -1;
        if (!RunStatements(sql, null, 0xFD)) Done(0xFD, 2, 0, 0);
        else if (lastDone < 0) Done(0xFD, 0, 0, 0);
        else buf.GetBuffer()[lastDone] &= 0xFE;
    }

    void Rpc(byte[] d)
    {
        var r = new Reader(d);
        r.SkipHeaders();
        ushort len = r.U16();
        // Only procedure id 10 (sp_executesql) is recognised. Any other id, such as sp_prepare or
        // sp_execute, becomes "unknown" and is called as a PostgreSQL function, whereas SQL Server
        // runs the matching system procedure.
        string proc = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "unknown") : r.Chars(len);
        r.U16();
        var ps = new List<Param>();
        try { while (r.More && r.Peek < 0x80) ps.Add(ReadParam(r)); }
        catch (TdsException e) { Error(e); Done(0xFE, 2, 0, 0); return; }
        if (Program.Log) Console.Error.WriteLine($"[rpc {proc}] " + string.Join(", ", ps.Select(p => $"{p.Name}={p.Value}")));
        bool ok;
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var prm = new Dictionary<string, Param>();
            foreach (var p in ps.Skip(2)) prm[p.Name.ToLowerInvariant()] = p;
            ok = RunStatements((string)ps[0].Value, prm, 0xFF);
        }
        else ok = Procedure(proc, ps);
        Done(0xFE, (ushort)(ok ? 0 : 2), 0, 0);
    }

    /// <summary>
    /// Only begin (5), commit (7) and rollback (8) are acted on. Other requests, such as a
    /// savepoint, get a success DONE with no effect, and a transaction name is ignored.
    /// </summary>
    void Transaction(byte[] d)
    {
        var r = new Reader(d);
        r.SkipHeaders();
        ushort request = r.U16();
        if (Program.Log) Console.Error.WriteLine("[transaction] " + request);
        try
        {
            if (request == 5)
            {
                Raw("BEGIN");
                inTx = true;
                txId = Interlocked.Increment(ref nextTx);
                Env(8, VarBytes(BitConverter.GetBytes(txId)), VarBytes());
            }
            else if (request is 7 or 8)
            {
                Raw(request == 7 ? "COMMIT" : "ROLLBACK");
                inTx = false;
                Env((byte)(request == 7 ? 9 : 10), VarBytes(), VarBytes(BitConverter.GetBytes(txId)));
            }
            Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(e); Done(0xFD, 2, 0, 0); }
    }

    bool RunStatements(string sql, Dictionary<string, Param> prm, byte tok)
    {
        try
        {
            // The first failing statement ends the whole batch, because the exception leaves this
            // loop. SQL Server goes on with the next statement after many run-time errors, such as
            // a duplicate key.
            foreach (var s in TSql.Split(sql))
            {
                var st = TSql.Rewrite(s, lastCount);
                if (Program.Log) Console.Error.WriteLine("  -> " + (st.Skip ? "(ignored)" : st.Sql));
                if (st.Skip) Done(tok, 1, 0, 0);
                else Execute(st, prm, tok);
            }
            return true;
        }
        catch (Exception e) { Error(e); return false; }
    }

    void Execute(Stmt st, Dictionary<string, Param> prm, byte tok)
    {
        using var cmd = new NpgsqlCommand(st.Sql, Pg());
        foreach (var n in st.Params)
        {
            if (prm == null || !prm.TryGetValue(n, out var p)) throw new TdsException(137, $"Must declare the scalar variable \"{n}\".");
            cmd.Parameters.Add(new NpgsqlParameter { Value = p.Value ?? DBNull.Value, NpgsqlDbType = p.Type });
        }
        using var r = cmd.ExecuteReader();
        long count;
        if (r.FieldCount > 0)
        {
            var rows = new List<object[]>();
            while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
            var cols = new List<Col>();
            for (int i = 0; i < r.FieldCount; i++)
            {
                string name = r.GetName(i);
                name = name == "?column?" ? "" : st.Names.GetValueOrDefault(name, name);
                cols.Add(MakeCol(name, r.GetFieldType(i), rows.Select(a => a[i])));
            }
            w.Write((byte)0x81);
            w.Write((ushort)cols.Count);
            foreach (var c in cols) { w.Write(0); w.Write((ushort)0x09); TypeInfo(c); w.Write(BVar(c.Name)); }
            foreach (var a in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i], a[i]);
            }
            count = rows.Count;
        }
        else count = Math.Max(0, r.RecordsAffected);
        lastCount = count;
        Done(tok, 0x11, st.Cmd, count);
    }

    // RPC of a stored procedure by name: runs the PostgreSQL function of the same (lower-case) name
    bool Procedure(string proc, List<Param> ps)
    {
        try
        {
            string fn = proc.Split('.').Last().Trim('[', ']').ToLowerInvariant().Replace("\"", "");
            var inputs = ps.Where(p => !p.Output).ToList();
            using var cmd = new NpgsqlCommand($"SELECT \"{fn}\"({string.Join(", ", inputs.Select((p, i) => "$" + (i + 1)))})", Pg());
            foreach (var p in inputs) cmd.Parameters.Add(new NpgsqlParameter { Value = p.Value ?? DBNull.Value, NpgsqlDbType = p.Type });
            var value = cmd.ExecuteScalar();
            // The return status is always 0, and every output parameter gets the one scalar the
            // function returned. SQL Server gives each output parameter its own value and returns
            // the procedure's RETURN value.
            w.Write((byte)0x79);
            w.Write(0);
            for (int i = 0; i < ps.Count; i++)
            {
                if (!ps[i].Output) continue;
                var c = MakeCol("", value is null or DBNull ? typeof(string) : value.GetType(), [value]);
                w.Write((byte)0xAC);
                w.Write((ushort)i);
                w.Write(BVar(ps[i].Name));
                w.Write((byte)1);
                w.Write(0);
                w.Write((ushort)0x09);
                TypeInfo(c);
                Value(c, value);
            }
            return true;
        }
        catch (Exception e) { Error(e); return false; }
    }

    static Col MakeCol(string name, Type t, IEnumerable<object> values)
    {
        var c = new Col { Name = name };
        if (t == typeof(bool)) (c.Type, c.Len) = (0x68, 1);
        else if (t == typeof(short) || t == typeof(int) || t == typeof(long)) (c.Type, c.Len) = (0x26, (byte)(t == typeof(short) ? 2 : t == typeof(int) ? 4 : 8));
        else if (t == typeof(float) || t == typeof(double)) (c.Type, c.Len) = (0x6D, (byte)(t == typeof(float) ? 4 : 8));
        else if (t == typeof(DateTime)) (c.Type, c.Len) = (0x6F, 8);
        else if (t == typeof(decimal)) (c.Type, c.Len, c.Scale) = (0x6A, 17, values.OfType<decimal>().Select(v => v.Scale).DefaultIfEmpty((byte)0).Max());
        return c;
    }

    void TypeInfo(Col c)
    {
        w.Write(c.Type);
        // Every type not mapped in MakeCol, such as text, uuid or bytea, is sent as nvarchar (8000
        // is its length in bytes) holding the value's string form. SQL Server would send
        // uniqueidentifier or varbinary instead.
        if (c.Type == 0xE7) { w.Write((ushort)8000); w.Write(Collation); return; }
        w.Write(c.Len);
        // Precision is always reported as 38, and scale as the largest scale among the rows. SQL
        // Server reports the column's declared precision and scale.
        if (c.Type == 0x6A) { w.Write((byte)38); w.Write(c.Scale); }
    }

    void Value(Col c, object v)
    {
        if (v is null or DBNull) { if (c.Type == 0xE7) w.Write((ushort)0xFFFF); else w.Write((byte)0); return; }
        if (c.Type != 0xE7) w.Write(c.Len);
        switch (c.Type)
        {
            case 0x68: w.Write((bool)v); break;
            case 0x26 when c.Len == 2: w.Write(Convert.ToInt16(v)); break;
            case 0x26 when c.Len == 4: w.Write(Convert.ToInt32(v)); break;
            case 0x26: w.Write(Convert.ToInt64(v)); break;
            case 0x6D when c.Len == 4: w.Write(Convert.ToSingle(v)); break;
            case 0x6D: w.Write(Convert.ToDouble(v)); break;
            case 0x6F:
                var d = (DateTime)v;
                long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                int days = (d.Date - Epoch).Days;
                if (t300 >= 300L * 86400) { days++; t300 = 0; }
                w.Write(days);
                w.Write((uint)t300);
                break;
            case 0x6A:
                var m = (decimal)v;
                var bits = decimal.GetBits(m);
                var mag = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, c.Scale - m.Scale);
                var bytes = mag.ToByteArray(true);
                w.Write((byte)(m < 0 ? 0 : 1));
                w.Write(bytes);
                w.Write(new byte[16 - bytes.Length]);
                break;
            default:
                var s = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                w.Write((ushort)s.Length);
                w.Write(s);
                break;
        }
    }

    static Param ReadParam(Reader r)
    {
        var p = new Param { Name = r.Chars(r.U8()) };
        p.Output = (r.U8() & 1) != 0;
        byte t = r.U8(), scale = 0;
        byte[] raw;
        int fixedLen = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B or 0x7A => 4, 0x3C or 0x3D or 0x3E or 0x7F => 8, _ => 0 };
        if (fixedLen > 0)
        {
            raw = r.Bytes(fixedLen);
            t = t switch { 0x32 => 0x68, 0x3A or 0x3D => 0x6F, 0x3B or 0x3E => 0x6D, 0x3C or 0x7A => 0x6E, _ => 0x26 };
        }
        else if (t is 0x24 or 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x6A or 0x6C or 0x28 or 0x2A)
        {
            if (t is not 0x28 and not 0x2A) r.U8();
            if (t is 0x6A or 0x6C) r.U8();
            if (t is 0x6A or 0x6C or 0x2A) scale = r.U8();
            int n = r.U8();
            raw = n == 0 ? null : r.Bytes(n);
        }
        else if (t is 0xA5 or 0xAD or 0xA7 or 0xAF or 0xE7 or 0xEF)
        {
            ushort max = r.U16();
            if (t is 0xA7 or 0xAF or 0xE7 or 0xEF) r.Bytes(5);
            if (max == 0xFFFF)
            {
                var ms = new MemoryStream();
                if (r.U64() == ulong.MaxValue) ms = null;
                else for (uint n; (n = r.U32()) != 0;) ms.Write(r.Bytes((int)n));
                raw = ms?.ToArray();
            }
            else
            {
                ushort n = r.U16();
                raw = n == 0xFFFF ? null : r.Bytes(n);
            }
        }
        else if (t is 0x22 or 0x23 or 0x63)
        {
            r.U32();
            if (t != 0x22) r.Bytes(5);
            uint n = r.U32();
            raw = n == uint.MaxValue ? null : r.Bytes((int)n);
            t = t switch { 0x22 => 0xA5, 0x23 => 0xA7, _ => 0xE7 };
        }
        else throw new TdsException(50000, $"Unsupported parameter type 0x{t:X2}");
        (p.Value, p.Type) = t switch
        {
            0xE7 or 0xEF => (raw == null ? null : Encoding.Unicode.GetString(raw), NpgsqlDbType.Unknown),
            0xA7 or 0xAF => (raw == null ? null : Encoding.Latin1.GetString(raw), NpgsqlDbType.Unknown),
            0xA5 or 0xAD => (raw, NpgsqlDbType.Bytea),
            _ when raw == null => (null, t switch
            {
                0x26 => NpgsqlDbType.Integer, 0x68 => NpgsqlDbType.Boolean, 0x6D => NpgsqlDbType.Double,
                0x6F or 0x2A => NpgsqlDbType.Timestamp, 0x28 => NpgsqlDbType.Date, 0x24 => NpgsqlDbType.Unknown, _ => NpgsqlDbType.Numeric,
            }),
            0x26 => raw.Length switch
            {
                1 => ((object)(int)raw[0], NpgsqlDbType.Integer),
                2 => (BitConverter.ToInt16(raw), NpgsqlDbType.Smallint),
                4 => (BitConverter.ToInt32(raw), NpgsqlDbType.Integer),
                _ => (BitConverter.ToInt64(raw), NpgsqlDbType.Bigint),
            },
            0x68 => (raw[0] != 0, NpgsqlDbType.Boolean),
            0x6D => raw.Length == 4 ? (BitConverter.ToSingle(raw), NpgsqlDbType.Real) : (BitConverter.ToDouble(raw), NpgsqlDbType.Double),
            0x6E => (raw.Length == 4 ? BitConverter.ToInt32(raw) / 10000m
                : ((long)BitConverter.ToInt32(raw) << 32 | BitConverter.ToUInt32(raw, 4)) / 10000m, NpgsqlDbType.Numeric),
            0x6F => (raw.Length == 4
                ? Epoch.AddDays(BitConverter.ToUInt16(raw)).AddMinutes(BitConverter.ToUInt16(raw, 2))
                : Epoch.AddDays(BitConverter.ToInt32(raw)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(raw, 4) / 0.3)), NpgsqlDbType.Timestamp),
            0x6A or 0x6C => (new decimal(BitConverter.ToInt32(raw, 1), raw.Length > 5 ? BitConverter.ToInt32(raw, 5) : 0,
                raw.Length > 9 ? BitConverter.ToInt32(raw, 9) : 0, raw[0] == 0, scale), NpgsqlDbType.Numeric),
            0x28 => (DateTime.MinValue.AddDays(LE(raw, 0, 3)), NpgsqlDbType.Date),
            0x2A => (DateTime.MinValue.AddDays(LE(raw, raw.Length - 3, 3)).AddTicks(LE(raw, 0, raw.Length - 3) * (long)Math.Pow(10, 7 - scale)), NpgsqlDbType.Timestamp),
            _ => (new Guid(raw).ToString(), NpgsqlDbType.Unknown),
        };
        return p;
    }

    static long LE(byte[] b, int start, int n)
    {
        long v = 0;
        for (int i = n - 1; i >= 0; i--) v = v << 8 | b[start + i];
        return v;
    }

    void Token(byte tok, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        body(new BinaryWriter(ms));
        w.Write(tok);
        w.Write((ushort)ms.Length);
        w.Write(ms.ToArray());
    }

    void Env(byte type, byte[] now, byte[] before) => Token(0xE3, b => { b.Write(type); b.Write(now); b.Write(before); });

    static byte[] BVar(string s) => [(byte)s.Length, .. Encoding.Unicode.GetBytes(s)];

    static byte[] VarBytes(params byte[] b) => [(byte)b.Length, .. b];

    void Done(byte tok, ushort status, ushort cmd, long count)
    {
        w.Write(tok);
        lastDone = (int)buf.Position;
        w.Write(status);
        w.Write(cmd);
        w.Write(count);
    }

    void Error(int number, string message, byte severity = 16) => Token(0xAA, b =>
    {
        b.Write(number);
        b.Write((byte)1);
        b.Write(severity);
        b.Write((ushort)message.Length);
        b.Write(Encoding.Unicode.GetBytes(message));
        b.Write(BVar("STANDIN"));
        b.Write(BVar(""));
        b.Write(1);
    });

    void Error(Exception e)
    {
        if (Program.Log) Console.Error.WriteLine("  !! " + e.Message);
        // Only four SQLSTATEs get SQL Server numbers: duplicate key 2627, NULL in a NOT NULL
        // column 515, unknown table 208 and unknown column 207. Every other failure is reported as
        // 50000 with PostgreSQL's message.
        var (number, message) = e switch
        {
            PostgresException p => (p.SqlState switch { "23505" => 2627, "23502" => 515, "42P01" => 208, "42703" => 207, _ => 50000 }, p.MessageText),
            TdsException t => (t.Number, t.Message),
            _ => (50000, e.Message),
        };
        Error(number, message);
    }
}
