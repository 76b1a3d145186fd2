// Stand-in for the Jet SQL engine behind DAO's Database.OpenRecordset: the SELECT statements the callers use,
//   SELECT * | col, … FROM t [INNER JOIN u ON t.c = u.c] [WHERE col = v | col IN (v, …) [AND …]] [ORDER BY col [ASC|DESC], …]
// Names are bare, in [ ] or in 【 】 (the full-width brackets Jet accepts as quotes in the callers' SQL), optionally
// qualified "t.col"; values are 'text' ('' for ') or numbers. The result is a read-only snapshot.
using System.Globalization;
using System.Text;

namespace DAO
{
    /// <summary>
    /// Turns the SQL into tokens, then reads its clauses in a fixed order. It applies each join,
    /// filter and sort to the row list as it reaches that clause, and finally copies the chosen
    /// columns into a new table.
    /// </summary>
    internal static class JetSql
    {
        private sealed class Token
        {
            public string Text = "";
            public char Kind; // i: name, s: text, n: number, p: punctuation
            public bool Is(string word) => Kind == 'i' && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        internal static JetTable Select(string sql, Func<string, JetTable> table)
        {
            List<Token> tk = Tokens(sql);
            int p = 0;
            Token Next() => p < tk.Count ? tk[p++] : throw Syntax(sql);
            bool Peek(string word) => p < tk.Count && (tk[p].Is(word) || (tk[p].Kind == 'p' && tk[p].Text == word));
            void Expect(string word) { if (!Peek(word)) throw Syntax(sql); p++; }
            (string? T, string C) Name()
            {
                Token a = Next();
                if (a.Kind != 'i') throw Syntax(sql);
                if (!Peek(".")) return (null, a.Text);
                p++;
                Token b = Next();
                if (b.Kind != 'i') throw Syntax(sql);
                return (a.Text, b.Text);
            }

            Expect("SELECT");
            var cols = new List<(string? T, string C)>();
            bool all = Peek("*");
            if (all) p++;
            else
            {
                do { cols.Add(Name()); } while (Peek(",") && p++ >= 0);
            }
            Expect("FROM");
            var from = new List<(string Name, JetTable T, int Offset)>();
            JetTable first = table(Next().Text);
            from.Add((first.Name, first, 0));
            var src = new JetTable(sql, null, null);
            src.Columns.AddRange(first.Columns);
            IEnumerable<object[]> rows = first.Rows;

            int Ord((string? T, string C) n)
            {
                foreach (var f in from)
                {
                    if (n.T != null && !string.Equals(n.T, f.Name, StringComparison.OrdinalIgnoreCase)) continue;
                    int i = f.T.Columns.FindIndex(c => string.Equals(c.Name, n.C, StringComparison.OrdinalIgnoreCase));
                    if (i >= 0) return f.Offset + i;
                }
                throw Jet.Error(3061, $"パラメーターが少なすぎます。'{(n.T == null ? "" : n.T + ".")}{n.C}' がありません。");
            }

            // Only INNER JOIN is read here; LEFT JOIN, RIGHT JOIN and comma-separated tables,
            // which Jet accepts, fail as a syntax error.
            while (Peek("INNER"))
            {
                p++;
                Expect("JOIN");
                JetTable u = table(Next().Text);
                from.Add((u.Name, u, src.Columns.Count));
                src.Columns.AddRange(u.Columns);
                Expect("ON");
                int l = Ord(Name());
                Expect("=");
                int r = Ord(Name());
                List<object[]> left = rows.ToList();
                rows = left.SelectMany(a => u.Rows.Select(b => a.Concat(b).ToArray()))
                    .Where(x => !(x[l] is DBNull) && !(x[r] is DBNull) && Compare(x[l], x[r]) == 0).ToList();
            }
            if (Peek("WHERE"))
            {
                do
                {
                    p++;
                    int c = Ord(Name());
                    var values = new List<object>();
                    if (Peek("IN"))
                    {
                        p++;
                        Expect("(");
                        while (!Peek(")"))
                        {
                            values.Add(Value(src, c, Next(), sql));
                            if (Peek(",")) p++;
                        }
                        p++;
                    }
                    else
                    {
                        // Only = and IN joined by AND are read here, unlike Jet, which also
                        // accepts OR, <, >, LIKE, IS NULL and other operators; any of these gives
                        // error 3075 here.
                        Expect("=");
                        values.Add(Value(src, c, Next(), sql));
                    }
                    rows = rows.Where(x => !(x[c] is DBNull) && values.Any(v => JetTable.CompareValues(x[c], v) == 0)).ToList();
                } while (Peek("AND"));
            }
            if (Peek("ORDER"))
            {
                p++;
                Expect("BY");
                var keys = new List<(int C, bool Desc)>();
                do
                {
                    int c = Ord(Name());
                    bool desc = Peek("DESC");
                    if (desc || Peek("ASC")) p++;
                    keys.Add((c, desc));
                } while (Peek(",") && p++ >= 0);
                rows = rows.OrderBy(x => x, Comparer<object[]>.Create((a, b) =>
                {
                    foreach (var (c, desc) in keys)
                    {
                        int r = JetTable.CompareValues(a[c], b[c]);
                        if (r != 0) return desc ? -r : r;
                    }
                    return 0;
                })).ToList();
            }
            if (Peek(";")) p++;
            if (p < tk.Count) throw Syntax(sql);

            // With SELECT * over a join, a column name found in both tables stays bare in this
            // stub, whereas Jet names such columns "table.column".
            int[] pick = all ? Enumerable.Range(0, src.Columns.Count).ToArray() : cols.Select(Ord).ToArray();
            var result = new JetTable(sql, null, null);
            result.Columns.AddRange(pick.Select(c => src.Columns[c]));
            result.Rows = rows.Select(x => pick.Select(c => x[c]).ToArray()).ToList();
            return result;
        }

        private static int Compare(object a, object b) => a.GetType() == b.GetType()
            ? JetTable.CompareValues(a, b)
            : string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);

        private static object Value(JetTable src, int c, Token t, string sql)
        {
            if (t.Kind != 's' && t.Kind != 'n') throw Syntax(sql);
            return src.ToColumnType(c, t.Text);
        }

        private static Exception Syntax(string sql) => Jet.Error(3075, $"クエリ式の構文エラーです。: {sql}");

        private static List<Token> Tokens(string sql)
        {
            var list = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char ch = sql[i];
                if (char.IsWhiteSpace(ch)) { i++; continue; }
                if (ch == '【' || ch == '[')
                {
                    int e = sql.IndexOf(ch == '【' ? '】' : ']', i + 1);
                    if (e < 0) throw Syntax(sql);
                    list.Add(new Token { Kind = 'i', Text = sql.Substring(i + 1, e - i - 1) });
                    i = e + 1;
                }
                else if (ch == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= sql.Length) throw Syntax(sql);
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Token { Kind = 's', Text = sb.ToString() });
                }
                else if (char.IsDigit(ch) || ((ch == '-' || ch == '+') && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    int s = i++;
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Token { Kind = 'n', Text = sql.Substring(s, i - s) });
                }
                else if (",()=.*;".IndexOf(ch) >= 0)
                {
                    list.Add(new Token { Kind = 'p', Text = ch.ToString() });
                    i++;
                }
                else
                {
                    // A double-quoted value such as "abc" becomes part of a name here, so a value
                    // written that way fails as a syntax error, while Jet accepts double quotes
                    // around text as well as single ones.
                    int s = i;
                    while (i < sql.Length && !char.IsWhiteSpace(sql[i]) && ",()=.*;【】[]'".IndexOf(sql[i]) < 0) i++;
                    list.Add(new Token { Kind = 'i', Text = sql.Substring(s, i - s) });
                }
            }
            return list;
        }
    }
}
