// Part of the stand-in for Microsoft.Data.SqlClient (SQL Server): turns the T-SQL forms that the project's SQL
// uses and PostgreSQL lacks into PostgreSQL. Functions that PostgreSQL can be given (GETDATE, SYSDATETIME,
// ISNULL, REPLICATE, DATEADD, the text + text operator …) are in db/schema.sql; only what the parser itself
// would refuse is rewritten here. Text inside string literals, quoted names and comments is never touched.
// Each use of a parameter gets a name of its own, so that PostgreSQL reads its type from that one place, as it
// does for a literal (one @CustomerId can stand beside a varchar column and in a select list).
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Data.SqlClient;

internal static class TSqlRewriter
{
    const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;

    // DATEADD(MINUTE, …): the unit is a bare word, which PostgreSQL would read as a column.
    static readonly Regex DateAdd = new Regex(@"\bDATEADD\s*\(\s*(\w+)\s*,", Opt);
    // CONVERT(VARCHAR(8), …[, style]): the target type is a type name, not a value.
    static readonly Regex ConvertTo = new Regex(@"\bCONVERT\s*\(\s*(N?(?:VAR)?CHAR(?:\s*\(\s*\d+\s*\))?)\s*,", Opt);
    // VARCHAR(MAX) / NVARCHAR(MAX) → varchar (no length limit)
    static readonly Regex VarcharMax = new Regex(@"\bN?VARCHAR\s*\(\s*MAX\s*\)", Opt);
    // TRY_CAST(x AS INT): null where x is not a whole number (x without parentheses)
    static readonly Regex TryCastInt = new Regex(@"\bTRY_CAST\s*\(\s*([^()]+?)\s+AS\s+INT\s*\)", Opt);
    // WITH name AS (… name …): a common table expression that reads itself must be marked RECURSIVE
    static readonly Regex With = new Regex(@"^(\s*WITH)\s+(?!RECURSIVE\b)", Opt);
    // SELECT TOP n … → SELECT … LIMIT n (a TOP of the outer SELECT).
    static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s+", Opt);
    // table WITH (UPDLOCK, HOLDLOCK): SQL Server's table hints; PostgreSQL's own locking is left to stand for them.
    static readonly Regex TableHints = new Regex(@"\s+WITH\s*\(\s*UPDLOCK\s*,\s*HOLDLOCK\s*\)", Opt);
    // MERGE table … → MERGE INTO table …
    static readonly Regex MergeWithoutInto = new Regex(@"^(\s*MERGE)\s+(?!INTO\b)", Opt);
    // INSERT … OUTPUT INSERTED.c1, INSERTED.c2 VALUES … → INSERT … VALUES … RETURNING c1, c2
    static readonly Regex OutputInserted = new Regex(@"\bOUTPUT\s+(INSERTED\.\w+(?:\s*,\s*INSERTED\.\w+)*)", Opt);
    // UPDATE a SET … FROM t AS a JOIN … WHERE … (T-SQL update through a join)
    static readonly Regex UpdateAlias = new Regex(@"^\s*UPDATE\s+(\w+)\s+SET\s+(.*?)\s+FROM\s+(\w+)\s+(?:AS\s+)?(\w+)\b(.*)$", Opt);
    // DELETE a FROM t AS a JOIN … WHERE … (T-SQL delete through a join)
    static readonly Regex DeleteAlias = new Regex(@"^\s*DELETE\s+(?!FROM\b)(\w+)\s+FROM\s+(\w+)\s+(?:AS\s+)?(\w+)\b(.*)$", Opt);
    static readonly Regex TrailingSemicolon = new Regex(@"[\s;]*$", Opt);
    static readonly Regex Masked = new Regex("\u0001(\\d+)\u0001");
    static readonly Regex Parameter = new Regex(@"(?<![\w@])@(\w+)", Opt);

    /// <param name="useParameter">gets the name of a parameter at each use and gives the name for that use, or null
    /// to leave it as written</param>
    public static string Rewrite(string sql, Func<string, string?> useParameter)
    {
        var literals = new List<string>();
        var code = Mask(sql ?? string.Empty, literals);

        code = Parameter.Replace(code, m => useParameter(m.Groups[1].Value) is string name ? "@" + name : m.Value);
        code = DateAdd.Replace(code, m => "dateadd('" + m.Groups[1].Value.ToLowerInvariant() + "',");
        code = ConvertTo.Replace(code, m => "tsql_convert('" + m.Groups[1].Value.ToLowerInvariant() + "',");
        code = TableHints.Replace(code, "");
        code = MergeWithoutInto.Replace(code, "$1 INTO ");
        code = VarcharMax.Replace(code, "varchar");
        code = TryCastInt.Replace(code, "tsql_try_int($1)");
        code = With.Replace(code, "$1 RECURSIVE ");

        var top = Top.Match(code);
        if (top.Success)
            code = AppendAtEnd(Top.Replace(code, "$1"), "LIMIT " + top.Groups[2].Value);

        var output = OutputInserted.Match(code);
        if (output.Success)
        {
            var columns = Regex.Replace(output.Groups[1].Value, @"\bINSERTED\.", "", Opt);
            code = AppendAtEnd(code.Remove(output.Index, output.Length), "RETURNING " + columns);
        }

        var update = UpdateAlias.Match(code);
        if (update.Success && Same(update.Groups[1], update.Groups[4]))
        {
            string alias = update.Groups[1].Value, table = update.Groups[3].Value;
            var set = Regex.Replace(update.Groups[2].Value, @"\b" + Regex.Escape(alias) + @"\.(?=\w)", "", Opt);
            code = $"UPDATE {table} AS {alias} SET {set} WHERE {alias}.ctid IN (SELECT {alias}.ctid FROM {table} AS {alias}{WithoutEnd(update.Groups[5].Value)})";
        }

        var delete = DeleteAlias.Match(code);
        if (delete.Success && Same(delete.Groups[1], delete.Groups[3]))
        {
            string alias = delete.Groups[1].Value, table = delete.Groups[2].Value;
            code = $"DELETE FROM {table} AS {alias} WHERE {alias}.ctid IN (SELECT {alias}.ctid FROM {table} AS {alias}{WithoutEnd(delete.Groups[4].Value)})";
        }

        return Masked.Replace(code, m => literals[int.Parse(m.Groups[1].Value)]);
    }

    static readonly Regex BulkInsertStatement = new Regex(@"^\s*BULK\s+INSERT\s+(\S+)\s+FROM\s+'((?:[^']|'')*)'\s*(?:WITH\s*\((.*)\))?[\s;]*$", Opt);
    static readonly Regex BulkOption = new Regex(@"(\w+)\s*=\s*(?:'((?:[^']|'')*)'|(\d+))", Opt);

    /// <summary>
    /// BULK INSERT table FROM 'file' WITH (FIRSTROW = n, FIELDTERMINATOR = 'c', CODEPAGE = 'p' …): the table, the file
    /// and the options by name; null for any other statement.
    /// </summary>
    public static (string Table, string File, Dictionary<string, string> Options)? BulkInsert(string sql)
    {
        var m = BulkInsertStatement.Match(sql ?? string.Empty);
        if (!m.Success)
            return null;
        var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (Match o in BulkOption.Matches(m.Groups[3].Value))
            options[o.Groups[1].Value] = o.Groups[2].Success ? o.Groups[2].Value.Replace("''", "'") : o.Groups[3].Value;
        return (m.Groups[1].Value, m.Groups[2].Value.Replace("''", "'"), options);
    }

    static readonly Regex Word = new Regex(@"(?<![\w@])[^\W\d]\w*", Opt);
    static readonly Regex Alias = new Regex(@"(?<=\bAS\s+)[^\W\d]\w*", Opt);

    /// <summary>
    /// Each name of the SQL text (outside literals) by its lower-case form, spelled as the text spells it; a name
    /// after AS wins over other spellings.
    /// </summary>
    public static IDictionary<string, string> Spellings(string sql)
    {
        var spellings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var code = Mask(sql ?? string.Empty, new List<string>());
        foreach (Match m in Word.Matches(code))
            if (!spellings.ContainsKey(m.Value))
                spellings[m.Value] = m.Value;
        foreach (Match m in Alias.Matches(code))
            spellings[m.Value] = m.Value;
        return spellings;
    }

    static bool Same(Group a, Group b) => string.Equals(a.Value, b.Value, StringComparison.OrdinalIgnoreCase);

    static string WithoutEnd(string code) => TrailingSemicolon.Replace(code, "");

    static string AppendAtEnd(string code, string clause) => WithoutEnd(code) + "\n" + clause;

    /// <summary>
    /// Moves string literals, quoted names and comments into <paramref name="literals"/> (leaving a marker), writes
    /// [name] as "name", drops the N of N'…', and turns the no-break and ideographic spaces that SQL Server takes as blanks into spaces.
    /// </summary>
    static string Mask(string sql, List<string> literals)
    {
        var code = new StringBuilder(sql.Length);
        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            int end = -1;
            if (c == '\'' || c == '"')
            {
                end = i + 1;
                while (end < sql.Length)
                {
                    if (sql[end] == c)
                    {
                        if (end + 1 < sql.Length && sql[end + 1] == c) { end += 2; continue; }
                        break;
                    }
                    end++;
                }
                end = Math.Min(end + 1, sql.Length);
                if (c == '\'' && code.Length > 0 && (code[code.Length - 1] == 'N' || code[code.Length - 1] == 'n')
                    && (code.Length == 1 || !IsWordChar(code[code.Length - 2])))
                    code.Length--;
            }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                end = sql.IndexOf('\n', i);
                if (end < 0) end = sql.Length;
            }
            else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                end = end < 0 ? sql.Length : end + 2;
            }

            else if (c == '[')
            {
                // [名前] (']]' stands for ']') → "名前"
                var name = new StringBuilder();
                end = i + 1;
                while (end < sql.Length && !(sql[end] == ']' && (end + 1 >= sql.Length || sql[end + 1] != ']')))
                {
                    name.Append(sql[end]);
                    end += sql[end] == ']' ? 2 : 1;
                }
                end = Math.Min(end + 1, sql.Length);
                code.Append('\u0001').Append(literals.Count).Append('\u0001');
                literals.Add("\"" + name.Replace("\"", "\"\"") + "\"");
                i = end;
                continue;
            }

            if (end >= 0)
            {
                code.Append('\u0001').Append(literals.Count).Append('\u0001');
                literals.Add(sql.Substring(i, end - i));
                i = end;
                continue;
            }

            code.Append(c == '\u00A0' || c == '\u3000' ? ' ' : c);
            i++;
        }
        return code.ToString();
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
}
