// Stand-in for the Jet/ACE database engine behind DAO: the storage of one Access table.
//
// A database ("X.mdb", "SHMSTR01.db" …) is a folder of that name; each table is a UTF-8 file
// "<table>.tsv" in it:
//   line 1  the columns, tab-separated, each "name:Type" with Type one of
//           Text, Memo, Byte, Integer (16-bit), Long (32-bit), Single, Double, Currency, Date, Boolean
//   line 2  the named indexes, tab-separated, each "KEY1=column,column,…" (ascending key columns)
//   then    one row per line, values tab-separated: \N is Null, an empty non-text value is Null,
//           \t \n \r \\ escape tab, line feeds and backslash; dates "yyyy-MM-dd HH:mm:ss", booleans True/False.
using System.Globalization;
using System.IO;
using System.Text;

namespace DAO
{
    internal sealed class JetTable
    {
        internal readonly string Name;
        internal readonly string? FilePath;
        internal readonly Database? Db;
        internal readonly List<(string Name, string Type)> Columns = new();
        internal readonly Dictionary<string, int[]> Indexes = new(StringComparer.OrdinalIgnoreCase);
        internal List<object[]> Rows = new();
        /// <summary>Raised on every change so open recordsets re-read their order.</summary>
        internal int Version;

        internal JetTable(string name, string? filePath, Database? db)
        {
            Name = name;
            FilePath = filePath;
            Db = db;
        }

        internal static JetTable Load(Database db, string folder, string name)
        {
            string path = Path.Combine(folder, name + ".tsv");
            if (!File.Exists(path))
            {
                throw Jet.Error(3078, $"入力テーブルまたはクエリ '{name}' が見つかりません。({path})");
            }
            var t = new JetTable(name, path, db);
            string[] lines = File.ReadAllText(path, Encoding.UTF8).Replace("\r\n", "\n").Split('\n');
            foreach (string col in lines[0].Split('\t'))
            {
                int p = col.LastIndexOf(':');
                t.Columns.Add(p < 0 ? (col, "Text") : (col.Substring(0, p), col.Substring(p + 1)));
            }
            if (lines.Length > 1 && lines[1].Length > 0)
            {
                foreach (string ix in lines[1].Split('\t'))
                {
                    int p = ix.IndexOf('=');
                    t.Indexes[ix.Substring(0, p)] = ix.Substring(p + 1).Split(',').Select(c => t.Ordinal(c)).ToArray();
                }
            }
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Length == 0) continue;
                string[] cells = lines[i].Split('\t');
                var row = new object[t.Columns.Count];
                for (int c = 0; c < row.Length; c++)
                {
                    row[c] = c < cells.Length ? t.Parse(c, cells[c]) : DBNull.Value;
                }
                t.Rows.Add(row);
            }
            return t;
        }

        internal void Save()
        {
            if (FilePath == null) return;
            var sb = new StringBuilder();
            sb.Append(string.Join("\t", Columns.Select(c => c.Name + ":" + c.Type))).Append('\n');
            sb.Append(string.Join("\t", Indexes.Select(ix => ix.Key + "=" + string.Join(",", ix.Value.Select(c => Columns[c].Name))))).Append('\n');
            foreach (object[] row in Rows)
            {
                sb.Append(string.Join("\t", row.Select(Format))).Append('\n');
            }
            File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
        }

        internal int Ordinal(string column)
        {
            int i = Columns.FindIndex(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw Jet.Error(3265, $"項目 '{column}' はこのコレクションにありません。");
            return i;
        }

        /// <summary>Called before a row changes: lets the workspace keep what a Rollback restores.</summary>
        internal void BeforeChange() => Db?.Workspace.Track(this);

        /// <summary>Called after a row changed: written at once, or at CommitTrans inside a transaction.</summary>
        internal void AfterChange()
        {
            Version++;
            if (Db == null || !Db.Workspace.InTransaction) Save();
        }

        private object Parse(int c, string cell)
        {
            if (cell == @"\N") return DBNull.Value;
            var sb = new StringBuilder(cell.Length);
            for (int i = 0; i < cell.Length; i++)
            {
                char ch = cell[i];
                if (ch == '\\' && i + 1 < cell.Length)
                {
                    char n = cell[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else sb.Append(ch);
            }
            return ToColumnType(c, sb.ToString());
        }

        private static string Format(object v)
        {
            if (v is DBNull) return @"\N";
            string s = v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                : Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        /// <summary>Converts a value to the type of column c, as Jet does when a field is assigned.</summary>
        internal object ToColumnType(int c, object? v)
        {
            string type = Columns[c].Type;
            if (v == null || v is DBNull || (v is string e && e.Length == 0 && type != "Text" && type != "Memo"))
            {
                return DBNull.Value;
            }
            try
            {
                var inv = CultureInfo.InvariantCulture;
                switch (type)
                {
                    case "Text":
                    case "Memo": return v is DateTime dt ? dt.ToString("yyyy/MM/dd HH:mm:ss", inv) : Convert.ToString(v, inv)!;
                    case "Byte": return Convert.ToByte(v, inv);
                    case "Integer": return Convert.ToInt16(v, inv);
                    case "Long": return Convert.ToInt32(v, inv);
                    case "Single": return Convert.ToSingle(v, inv);
                    case "Double": return Convert.ToDouble(v, inv);
                    case "Currency": return Convert.ToDecimal(v, inv);
                    case "Date": return Convert.ToDateTime(v, inv);
                    case "Boolean": return v is string b ? bool.Parse(b) : Convert.ToBoolean(v, inv);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw Jet.Error(3421, $"データ型変換エラーです。({Columns[c].Name}: '{v}')");
            }
            throw Jet.Error(3259, $"データ型 '{type}' は使えません。({Columns[c].Name})");
        }

        /// <summary>Jet's order of two values of one column: Null first, text without regard to case.</summary>
        internal static int CompareValues(object a, object b)
        {
            if (a is DBNull) return b is DBNull ? 0 : -1;
            if (b is DBNull) return 1;
            if (a is string sa) return string.Compare(sa, (string)b, StringComparison.OrdinalIgnoreCase);
            return ((IComparable)a).CompareTo(b);
        }

        internal static int CompareRows(object[] a, object[] b, int[] cols)
        {
            foreach (int c in cols)
            {
                int r = CompareValues(a[c], b[c]);
                if (r != 0) return r;
            }
            return 0;
        }

        /// <summary>Compares a row with the first keys.Length columns of an index.</summary>
        internal static int CompareKey(object[] row, int[] cols, object[] keys)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                int r = CompareValues(row[cols[i]], keys[i]);
                if (r != 0) return r;
            }
            return 0;
        }
    }

    /// <summary>An error of the database engine, thrown as COM interop does, with Jet's error number.</summary>
    internal static class Jet
    {
        internal static Exception Error(int number, string message) => new System.Runtime.InteropServices.COMException(message, number);
    }
}
