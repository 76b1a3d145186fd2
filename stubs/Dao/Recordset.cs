// Stand-in for DAO's Recordset, Fields and Field (Access DAO through COM interop): a cursor over a table's
// rows in the order of the current index, with Seek, AddNew/Edit/Update and Delete as DAO has them.
namespace DAO
{
    public class Recordset
    {
        private readonly JetTable _table;
        private readonly bool _isTable;
        private int[]? _index;
        private List<object[]> _order = new();
        private int _version = -1;
        private int _pos;
        private object[]? _current;
        private bool _afterDelete;
        private object[]? _buffer;
        private bool _adding;

        internal Recordset(JetTable table, bool isTable, string name)
        {
            _table = table;
            _isTable = isTable;
            Name = name;
            Fields = new Fields(this);
            MoveTo(0);
        }

        public string Name { get; }
        public Fields Fields { get; }
        public bool NoMatch { get; private set; }
        public bool EOF => Order().Count == 0 || _pos >= _order.Count;
        public bool BOF => Order().Count == 0 || _pos < 0;

        internal JetTable Table => _table;

        /// <summary>The index that orders the rows and that Seek searches; setting it moves to the first row.</summary>
        public string Index
        {
            get => _index == null ? "" : _table.Indexes.First(ix => ix.Value == _index).Key;
            set
            {
                if (!_isTable) throw Jet.Error(3251, "この種類のオブジェクトでは操作はサポートされていません。");
                if (!_table.Indexes.TryGetValue(value, out _index))
                {
                    throw Jet.Error(3015, $"'{value}' はこのテーブルのインデックスではありません。");
                }
                _version = -1;
                MoveTo(0);
            }
        }

        /// <summary>
        /// Finds a row by the first keys of the current index: "=", "&gt;=" and "&gt;" stop on the first such row,
        /// "&lt;=" and "&lt;" on the last; NoMatch tells whether one was found. Type.Missing keys are not given.
        /// </summary>
        public void Seek(string Comparison, params object[] Keys)
        {
            if (_index == null) throw Jet.Error(3019, "インデックスが設定されていません。");
            object[] keys = Keys.TakeWhile(k => k != System.Type.Missing).ToArray();
            if (keys.Length == 0 || keys.Length > _index.Length) throw Jet.Error(3001, "引数が無効です。");
            keys = keys.Select((k, i) => _table.ToColumnType(_index[i], k)).ToArray();
            List<object[]> order = Order();
            // first row at or after the key, and first row after it
            int lower = Bound(order, keys, false), upper = Bound(order, keys, true);
            int found = Comparison.Trim() switch
            {
                "=" => lower < upper ? lower : -1,
                ">=" => lower,
                ">" => upper,
                "<=" => upper - 1,
                "<" => lower - 1,
                _ => throw Jet.Error(3001, $"引数 '{Comparison}' が無効です。"),
            };
            NoMatch = found < 0 || found >= order.Count;
            if (!NoMatch) MoveTo(found);
        }

        public void MoveNext()
        {
            if (_afterDelete) { MoveTo(_pos); return; }
            if (EOF) throw Jet.Error(3021, "カレント レコードがありません。");
            MoveTo(_pos + 1);
        }

        public void MovePrevious()
        {
            if (BOF) throw Jet.Error(3021, "カレント レコードがありません。");
            MoveTo(_pos - 1);
        }

        public void AddNew()
        {
            ReadOnlyCheck();
            _buffer = Enumerable.Repeat((object)DBNull.Value, _table.Columns.Count).ToArray();
            _adding = true;
        }

        public void Edit()
        {
            ReadOnlyCheck();
            _buffer = (object[])Current().Clone();
            _adding = false;
        }

        /// <summary>Saves the row begun with AddNew or Edit; after AddNew the current row stays where it was.</summary>
        public void Update(int UpdateType = (int)UpdateTypeEnum.dbUpdateRegular, bool Force = false)
        {
            if (_buffer == null) throw Jet.Error(3020, "AddNew または Edit を行わずに Update を実行しました。");
            _table.BeforeChange();
            if (_adding) _table.Rows.Add(_buffer);
            else Array.Copy(_buffer, Current(), _buffer.Length);
            _buffer = null;
            _table.AfterChange();
        }

        /// <summary>Deletes the current row; it stays current (without data) until the next move.</summary>
        public void Delete()
        {
            ReadOnlyCheck();
            object[] row = Current();
            _table.BeforeChange();
            _table.Rows.Remove(row);
            _table.AfterChange();
            Order();
            _current = null;
            _afterDelete = true;
        }

        public void Close()
        {
            _buffer = null;
            _order = new();
            _current = null;
        }

        internal object Get(int c) => _buffer != null ? _buffer[c] : Current()[c];

        internal void Set(int c, object? value)
        {
            if (_buffer == null) throw Jet.Error(3020, "AddNew または Edit を行わずに値を設定しました。");
            _buffer[c] = _table.ToColumnType(c, value);
        }

        private object[] Current()
        {
            Order();
            if (_current == null) throw Jet.Error(3021, "カレント レコードがありません。");
            return _current;
        }

        private void ReadOnlyCheck()
        {
            if (!_isTable) throw Jet.Error(3027, "データベースまたはオブジェクトは読み取り専用なので、更新できません。");
        }

        private void MoveTo(int pos)
        {
            List<object[]> order = Order();
            _pos = Math.Max(-1, Math.Min(pos, order.Count));
            _current = _pos >= 0 && _pos < order.Count ? order[_pos] : null;
            _afterDelete = false;
        }

        /// <summary>The rows in index order, rebuilt after any change to the table; the current row keeps its place.</summary>
        private List<object[]> Order()
        {
            if (_version != _table.Version)
            {
                _order = _index == null ? _table.Rows.ToList()
                    : _table.Rows.OrderBy(r => r, Comparer<object[]>.Create((a, b) => JetTable.CompareRows(a, b, _index))).ToList();
                _version = _table.Version;
                if (_current != null)
                {
                    int p = _order.IndexOf(_current);
                    if (p >= 0) _pos = p;
                    else { _current = null; _afterDelete = true; }
                }
            }
            return _order;
        }

        private int Bound(List<object[]> order, object[] keys, bool upper)
        {
            int lo = 0, hi = order.Count;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                int c = JetTable.CompareKey(order[mid], _index!, keys);
                if (c < 0 || (upper && c == 0)) lo = mid + 1; else hi = mid;
            }
            return lo;
        }
    }

    public class Fields
    {
        private readonly Recordset _rs;
        private readonly Dictionary<int, Field> _fields = new();

        internal Fields(Recordset rs) => _rs = rs;

        public int Count => _rs.Table.Columns.Count;

        /// <summary>A field by name or by ordinal position.</summary>
        public Field this[object Item]
        {
            get
            {
                int c = Item is string name ? _rs.Table.Ordinal(name) : Convert.ToInt32(Item);
                if (c < 0 || c >= Count) throw Jet.Error(3265, $"項目 '{Item}' はこのコレクションにありません。");
                if (!_fields.TryGetValue(c, out Field f)) _fields[c] = f = new Field(_rs, c);
                return f;
            }
        }
    }

    public class Field
    {
        private readonly Recordset _rs;
        private readonly int _ordinal;

        internal Field(Recordset rs, int ordinal)
        {
            _rs = rs;
            _ordinal = ordinal;
        }

        public string Name => _rs.Table.Columns[_ordinal].Name;

        /// <summary>The value of the current row (or of the row being added or edited); Null is DBNull.</summary>
        public dynamic Value
        {
            get => _rs.Get(_ordinal);
            set => _rs.Set(_ordinal, (object?)value);
        }
    }
}
