// Stand-in for Microsoft SQL Server: turns the T-SQL the program sends into PostgreSQL statements.
using System.Text;
using System.Text.RegularExpressions;

enum K { Ws, Str, Id, Num, Par, Var, Sym }

sealed class Tok
{
    public K Kind; public string Text; public bool Quoted;
    public Tok(K kind, string text, bool quoted = false) { Kind = kind; Text = text; Quoted = quoted; }
    /// <summary>
    /// Bracketed or double-quoted names are sent quoted and lower-cased, so [OrderID] refers to
    /// orderid. SQL Server keeps the name as written and matches it under the collation.
    /// </summary>
    public override string ToString() => Kind switch
    {
        K.Str => "'" + Text.Replace("'", "''") + "'",
        K.Id when Quoted => "\"" + Text.ToLowerInvariant().Replace("\"", "\"\"") + "\"",
        _ => Text,
    };
}

sealed class Stmt
{
    public string Sql;
    public bool Skip;
    public byte Cmd;
    public List<string> Params = new();
    public Dictionary<string, string> Names = new(StringComparer.OrdinalIgnoreCase);
}

static class TSql
{
    static readonly HashSet<string> ListEnd = new(StringComparer.OrdinalIgnoreCase) { "from", "into", "where", "group", "order", "union", "having", "limit" };
    static readonly HashSet<string> OrderEnd = new(StringComparer.OrdinalIgnoreCase) { "limit", "offset", "for", "union" };
    static readonly HashSet<string> NotCatalog = new(StringComparer.OrdinalIgnoreCase) { "from", "join", "into", "update", "table" };

    public static List<List<Tok>> Split(string sql)
    {
        var all = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        void Flush() { if (cur.Any(t => t.Kind != K.Ws)) all.Add(cur); cur = new List<Tok>(); }
        var l = Lex(sql);
        for (int i = 0; i < l.Count; i++)
        {
            var t = l[i];
            if (Is(l, i, "(")) depth++;
            if (Is(l, i, ")")) depth--;
            // A blank line outside parentheses also ends a statement here, whereas SQL Server does
            // not split a batch on blank lines.
            if (depth == 0 && (Is(l, i, ";") || t.Kind == K.Ws && Regex.IsMatch(t.Text, @"\n[ \t\r]*\n"))) { Flush(); continue; }
            // a session option (SET NO_BROWSETABLE OFF) may follow a statement without a separator
            if (depth == 0 && Is(l, i, "set") && Kind(l, N(l, i)) == K.Id && !Is(l, N(l, N(l, i)), "=") && !Is(l, N(l, N(l, i)), ".")) Flush();
            cur.Add(t);
        }
        Flush();
        return all;
    }

    static List<Tok> Lex(string s)
    {
        var l = new List<Tok>();
        int i = 0;
        bool Word(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        while (i < s.Length)
        {
            char c = s[i], n = i + 1 < s.Length ? s[i + 1] : '\0';
            int j = i + 1;
            if (char.IsWhiteSpace(c))
            {
                while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                l.Add(new Tok(K.Ws, s[i..j]));
            }
            else if (c == '-' && n == '-')
            {
                j = s.IndexOf('\n', i); if (j < 0) j = s.Length;
                l.Add(new Tok(K.Ws, " "));
            }
            else if (c == '/' && n == '*')
            {
                j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); j = j < 0 ? s.Length : j + 2;
                l.Add(new Tok(K.Ws, " "));
            }
            else if (c == '\'' || (c == 'N' || c == 'n') && n == '\'')
            {
                var sb = new StringBuilder();
                j = s.IndexOf('\'', i) + 1;
                while (j < s.Length)
                {
                    if (s[j] == '\'') { if (j + 1 < s.Length && s[j + 1] == '\'') { sb.Append('\''); j += 2; continue; } j++; break; }
                    sb.Append(s[j++]);
                }
                l.Add(new Tok(K.Str, sb.ToString()));
            }
            else if (c == '[' || c == '"')
            {
                j = s.IndexOf(c == '[' ? ']' : '"', i + 1); if (j < 0) j = s.Length - 1;
                l.Add(new Tok(K.Id, s[(i + 1)..j], true));
                j++;
            }
            else if (c == '@')
            {
                bool v = n == '@';
                j = v ? i + 2 : i + 1;
                while (j < s.Length && Word(s[j])) j++;
                l.Add(new Tok(v ? K.Var : K.Par, s[i..j]));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (j < s.Length && Word(s[j])) j++;
                l.Add(new Tok(K.Id, s[i..j]));
            }
            else if (char.IsDigit(c) || c == '.' && char.IsDigit(n))
            {
                while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                l.Add(new Tok(K.Num, s[i..j]));
            }
            else
            {
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                if (two is "<>" or "<=" or ">=" or "!=" or "||" or "::") j = i + 2;
                l.Add(new Tok(K.Sym, s[i..j]));
            }
            i = j;
        }
        return l;
    }

    public static Stmt Rewrite(List<Tok> src, long lastCount)
    {
        var t = src.Select(x => new Tok(x.Kind, x.Text, x.Quoted)).ToList();
        var st = new Stmt();
        for (int i = 0; i < t.Count; i++)
            if (t[i].Kind == K.Id && (Is(t, P(t, i), "as") || Is(t, N(t, i), "=") && (Is(t, P(t, i), "select") || Is(t, P(t, i), ","))))
                st.Names.TryAdd(t[i].Text, t[i].Text);
        foreach (var x in t) if (x.Kind == K.Id) st.Names.TryAdd(x.Text, x.Text);
        int first = N(t, -1);
        string verb = first < t.Count ? t[first].Text.ToUpperInvariant() : "";
        st.Cmd = verb switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
        // Every statement starting with SET is answered with an empty DONE and never run. This
        // covers session options and variable assignments such as SET @x = 1, which SQL Server
        // would carry out.
        if (verb == "SET") { st.Skip = true; return st; }

        // Among these rewrites, SCOPE_IDENTITY() becomes lastval(). That returns the last sequence
        // value made anywhere in the session, including by triggers, whereas SCOPE_IDENTITY is
        // limited to the current scope.
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Kind == K.Par)
            {
                string name = x.Text.ToLowerInvariant();
                int k = st.Params.IndexOf(name);
                if (k < 0) { st.Params.Add(name); k = st.Params.Count - 1; }
                x.Text = "$" + (k + 1);
            }
            else if (x.Kind == K.Var && x.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
                t[i] = new Tok(K.Num, lastCount.ToString());
            else if (Is(t, i, "dbo") && Is(t, N(t, i), "."))
            {
                int p = P(t, i), e = N(t, i);
                if (Is(t, p, ".") && !(P(t, p) >= 0 && t[P(t, p)].Kind == K.Id && !NotCatalog.Contains(t[P(t, p)].Text))) i = p;
                t.RemoveRange(i, e - i + 1);
                i--;
            }
            else if (Is(t, i, "getdate") && Is(t, N(t, i), "(") && Is(t, N(t, N(t, i)), ")"))
            {
                t.RemoveRange(i, N(t, N(t, i)) - i + 1);
                t.Insert(i, new Tok(K.Id, "localtimestamp"));
            }
            else if (Is(t, i, "isnull") && Is(t, N(t, i), "(")) x.Text = "COALESCE";
            else if (Is(t, i, "scope_identity") && Is(t, N(t, i), "(")) x.Text = "lastval";
            else if (Is(t, i, "convert") && Is(t, N(t, i), "(")) Convert(t, i);
            else if (Is(t, i, "insert") && !Is(t, N(t, i), "into")) x.Text = "INSERT INTO";
            else if (Is(t, i, "top") && (Is(t, P(t, i), "select") || Is(t, P(t, i), "distinct"))) Top(t, i);
        }
        // A + becomes || only when a string literal stands directly beside it. Two string columns
        // joined with + stay an addition here, whereas SQL Server concatenates them.
        for (int i = 0; i < t.Count; i++)
        {
            if (Is(t, i, "select")) Aliases(t, i);
            else if (Is(t, i, "+") && (Kind(t, P(t, i)) == K.Str || Kind(t, N(t, i)) == K.Str)) t[i].Text = "||";
        }
        for (int i = 0; i < t.Count; i++)
            if (Is(t, i, "order") && Is(t, N(t, i), "by")) NullsOrder(t, N(t, i));
        st.Sql = string.Concat(t.Select(x => x.ToString())).Trim();
        return st;
    }

    static int N(List<Tok> t, int i) { i++; while (i < t.Count && t[i].Kind == K.Ws) i++; return i; }
    static int P(List<Tok> t, int i) { i--; while (i >= 0 && t[i].Kind == K.Ws) i--; return i; }
    static K? Kind(List<Tok> t, int i) => i >= 0 && i < t.Count ? t[i].Kind : null;
    static bool Is(List<Tok> t, int i, string w) =>
        i >= 0 && i < t.Count && (t[i].Kind == K.Id || t[i].Kind == K.Sym) && t[i].Text.Equals(w, StringComparison.OrdinalIgnoreCase);

    static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (Is(t, i, "(")) d++;
            else if (Is(t, i, ")") && --d == 0) return i;
        }
        return t.Count - 1;
    }

    // CONVERT(type, expr[, style]) -> to_char(expr, 'MM/DD/YYYY') for style 101, else CAST(expr AS type)
    static void Convert(List<Tok> t, int i)
    {
        int o = N(t, i), c = Close(t, o), d = 0;
        var commas = new List<int>();
        for (int k = o + 1; k < c; k++)
        {
            if (Is(t, k, "(")) d++;
            else if (Is(t, k, ")")) d--;
            else if (d == 0 && Is(t, k, ",")) commas.Add(k);
        }
        if (commas.Count == 0) return;
        int exprEnd = commas.Count > 1 ? commas[1] : c;
        string type = string.Concat(t.Skip(o + 1).Take(commas[0] - o - 1).Where(x => x.Kind != K.Ws).Select(x => x.Text)).ToLowerInvariant();
        string style = commas.Count > 1 ? string.Concat(t.Skip(commas[1] + 1).Take(c - commas[1] - 1).Select(x => x.Text)).Trim() : null;
        var expr = t.GetRange(commas[0] + 1, exprEnd - commas[0] - 1);
        var rep = new List<Tok>();
        if (style == "101")
        {
            rep.Add(new Tok(K.Id, "to_char")); rep.Add(new Tok(K.Sym, "("));
            rep.AddRange(expr);
            rep.Add(new Tok(K.Sym, ",")); rep.Add(new Tok(K.Str, "MM/DD/YYYY")); rep.Add(new Tok(K.Sym, ")"));
        }
        else
        {
            rep.Add(new Tok(K.Id, "CAST")); rep.Add(new Tok(K.Sym, "("));
            rep.AddRange(expr);
            rep.Add(new Tok(K.Ws, " AS " + PgType(type))); rep.Add(new Tok(K.Sym, ")"));
        }
        t.RemoveRange(i, c - i + 1);
        t.InsertRange(i, rep);
    }

    static string PgType(string type)
    {
        var m = Regex.Match(type, @"^(\w+)(\(.*\))?$");
        string name = m.Groups[1].Value, args = m.Groups[2].Value;
        return name switch
        {
            "int" or "integer" => "integer",
            "bigint" => "bigint",
            "smallint" or "tinyint" => "smallint",
            "bit" => "boolean",
            "float" => "double precision",
            "real" => "real",
            "decimal" or "numeric" => "numeric" + args,
            "money" => "numeric(19,4)",
            "varchar" or "nvarchar" or "char" or "nchar" => args is "" or "(max)" ? "text" : "varchar" + args,
            "datetime" or "smalldatetime" or "datetime2" => "timestamp",
            _ => type,
        };
    }

    // SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of the same (sub)query
    static void Top(List<Tok> t, int i)
    {
        int j = N(t, i), end = j;
        string n = t[j].Text;
        if (Is(t, j, "(")) { end = Close(t, j); n = string.Concat(t.Skip(j + 1).Take(end - j - 1).Select(x => x.ToString())); }
        t.RemoveRange(i, end - i + 1);
        int d = 0, k = i;
        for (; k < t.Count; k++)
        {
            if (Is(t, k, "(")) d++;
            else if (Is(t, k, ")") && d-- == 0) break;
        }
        t.Insert(k, new Tok(K.Ws, " LIMIT " + n + " "));
    }

    // select list items "Name = expr" -> "expr AS Name"
    static void Aliases(List<Tok> t, int sel)
    {
        int k = N(t, sel);
        if (Is(t, k, "distinct") || Is(t, k, "all")) k = N(t, k);
        var items = new List<(int a, int b)>();
        int start = k, d = 0;
        for (; ; k++)
        {
            bool end = k >= t.Count || d == 0 && (Is(t, k, ")") || t[k].Kind == K.Id && !t[k].Quoted && ListEnd.Contains(t[k].Text));
            if (end || d == 0 && Is(t, k, ",")) { items.Add((start, k)); start = k + 1; }
            if (end) break;
            if (Is(t, k, "(")) d++;
            else if (Is(t, k, ")")) d--;
        }
        for (int n = items.Count - 1; n >= 0; n--)
        {
            var (a, b) = items[n];
            int x = a < t.Count && t[a].Kind == K.Ws ? N(t, a) : a, eq = N(t, x);
            if (x >= b || t[x].Kind != K.Id || !Is(t, eq, "=") || eq >= b) continue;
            var alias = t[x];
            t.Insert(b, new Tok(K.Ws, " AS "));
            t.Insert(b + 1, alias);
            t.RemoveRange(x, eq - x + 1);
        }
    }

    // SQL Server sorts NULLs first ascending and last descending
    static void NullsOrder(List<Tok> t, int by)
    {
        var ends = new List<int>();
        int d = 0, k = by + 1;
        for (; ; k++)
        {
            bool end = k >= t.Count || d == 0 && (Is(t, k, ")") || t[k].Kind == K.Id && !t[k].Quoted && OrderEnd.Contains(t[k].Text));
            if (end || d == 0 && Is(t, k, ",")) ends.Add(k);
            if (end) break;
            if (Is(t, k, "(")) d++;
            else if (Is(t, k, ")")) d--;
        }
        for (int n = ends.Count - 1; n >= 0; n--)
        {
            int last = P(t, ends[n]);
            if (Is(t, last, "first") || Is(t, last, "last")) continue;
            t.Insert(last + 1, new Tok(K.Ws, Is(t, last, "desc") ? " NULLS LAST" : " NULLS FIRST"));
        }
    }
}
