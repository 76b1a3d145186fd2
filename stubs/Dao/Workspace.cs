// Stand-in for DAO's DBEngine, Workspaces and Workspace (Access DAO through COM interop): the default
// workspace opens databases (folders of table files, see JetTable.cs) and holds their transaction.
using System.IO;

namespace DAO
{
    /// <summary>The database engine; Workspaces[0] is its default workspace.</summary>
    public class DBEngine
    {
        // DAO has one engine per process: every DBEngine shares its default workspace.
        private static readonly Workspaces _workspaces = new Workspaces();

        public Workspaces Workspaces => _workspaces;
    }

    public class Workspaces
    {
        private readonly Workspace _default = new Workspace();

        public Workspace this[object Item] => Item is 0 || "#Default Workspace#".Equals(Item)
            ? _default : throw Jet.Error(3265, $"項目 '{Item}' はこのコレクションにありません。");
    }

    public class Workspace
    {
        private readonly List<Database> _databases = new();
        // One entry per BeginTrans level: each table changed at that level with its rows as they were.
        private readonly List<Dictionary<JetTable, List<(object[] Row, object[] Values)>>> _levels = new();

        internal bool InTransaction => _levels.Count > 0;

        /// <summary>The databases open in the workspace.</summary>
        public IReadOnlyList<Database> Databases => _databases;

        /// <summary>Opens the database at Name (a folder); Connect ";pwd=…" is taken but not checked.</summary>
        public Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect)
        {
            string folder = Path.DirectorySeparatorChar == '\\' ? Name : Name.Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(folder))
            {
                throw Jet.Error(3024, $"ファイル '{Name}' が見つかりませんでした。");
            }
            var db = new Database(this, Name, folder);
            _databases.Add(db);
            return db;
        }

        public void BeginTrans() => _levels.Add(new());

        public void CommitTrans(int Option)
        {
            var level = Pop();
            if (_levels.Count > 0)
            {
                // An inner commit hands its saved rows to the enclosing level, unless that level already has older ones.
                foreach (var kv in level)
                {
                    if (!_levels[_levels.Count - 1].ContainsKey(kv.Key)) _levels[_levels.Count - 1][kv.Key] = kv.Value;
                }
                return;
            }
            foreach (JetTable t in level.Keys) t.Save();
        }

        public void Rollback()
        {
            foreach (var kv in Pop())
            {
                foreach (var (row, values) in kv.Value) Array.Copy(values, row, values.Length);
                kv.Key.Rows = kv.Value.Select(r => r.Row).ToList();
                kv.Key.Version++;
            }
        }

        /// <summary>Closes every database; a transaction still open is rolled back.</summary>
        public void Close()
        {
            while (InTransaction) Rollback();
            foreach (Database db in _databases.ToList()) db.Close();
        }

        internal void Track(JetTable t)
        {
            if (InTransaction && !_levels[_levels.Count - 1].ContainsKey(t))
            {
                _levels[_levels.Count - 1][t] = t.Rows.Select(r => (r, (object[])r.Clone())).ToList();
            }
        }

        internal void Forget(Database db) => _databases.Remove(db);

        private Dictionary<JetTable, List<(object[] Row, object[] Values)>> Pop()
        {
            if (!InTransaction)
            {
                throw Jet.Error(3034, "トランザクションを開始せずにコミットまたはロールバックしようとしました。");
            }
            var level = _levels[_levels.Count - 1];
            _levels.RemoveAt(_levels.Count - 1);
            return level;
        }
    }
}
