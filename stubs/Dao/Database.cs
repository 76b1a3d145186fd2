// Stand-in for DAO's Database (Access DAO through COM interop): a folder whose "<table>.tsv" files are its
// tables (format in JetTable.cs). OpenRecordset takes a table name, or a SELECT (JetSql.cs).
namespace DAO
{
    public enum RecordsetTypeEnum
    {
        dbOpenTable = 1,
    }

    public enum UpdateTypeEnum
    {
        dbUpdateRegular = 1,
    }

    public class Database
    {
        private readonly string _folder;
        private readonly Dictionary<string, JetTable> _tables = new(StringComparer.OrdinalIgnoreCase);

        internal readonly Workspace Workspace;

        internal Database(Workspace ws, string name, string folder)
        {
            Workspace = ws;
            Name = name;
            _folder = folder;
        }

        /// <summary>The path the database was opened with.</summary>
        public string Name { get; }

        /// <summary>
        /// A table name gives a table-type recordset (Index/Seek, AddNew/Edit/Delete) over the table's rows;
        /// "SELECT * | col, … FROM table [WHERE col = 'text' | number]" gives a read-only recordset of a copy.
        /// </summary>
        public Recordset OpenRecordset(string Name, object Type, object Options, object LockEdit)
        {
            if (!Name.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                if (Type is RecordsetTypeEnum t && t != RecordsetTypeEnum.dbOpenTable)
                {
                    throw Jet.Error(3001, "引数が無効です。");
                }
                return new Recordset(Table(Name), true, Name);
            }
            if (Type is RecordsetTypeEnum.dbOpenTable)
            {
                throw Jet.Error(3219, "テーブル型のレコードセットはクエリからは開けません。");
            }
            return new Recordset(JetSql.Select(Name, Table), false, Name);
        }

        /// <summary>Action queries: none of the callers' statements reach this stand-in.</summary>
        public void Execute(string Query, object Options)
        {
            throw Jet.Error(3131, $"この SQL 文はスタンドインでは実行できません。: {Query}");
        }

        public void Close()
        {
            Workspace.Forget(this);
            _tables.Clear();
        }

        private JetTable Table(string name)
        {
            if (!_tables.TryGetValue(name, out JetTable t))
            {
                _tables[name] = t = JetTable.Load(this, _folder, name);
            }
            return t;
        }
    }
}
