/*
 * Generic single-table access for payroll controllers. The table name and key columns come from
 * the constructor, and the column list and SQL parameters are built by reflection from T's public
 * writable properties. Each public operation opens a connection through DbOpen, or borrows the
 * caller's connection for transactions. It then sets the sql and parameters fields, runs the
 * statement, and closes only a connection it opened itself. Values pass through ToDb when written
 * and FromDb when read. Reading maps every matching property, while writing uses only the
 * properties selected by Columns. The sql, parameters and connection fields are shared by every
 * operation on one instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyController
{
    /// <summary>
    /// 給与系コントローラの基底。1テーブル分の接続の開閉、主キーでの検索・追加・更新・削除、
    /// DataTable からモデルへの変換を受け持つ。列はモデルの公開プロパティ（名前 = 列名）から作る。
    /// </summary>
    /// <typeparam name="T">テーブル1行のモデル</typeparam>
    public class KyBaseController<T> where T : class, new()
    {
        /// <summary>実行するSQL</summary>
        protected string sql;
        /// <summary>SQLのパラメータ（@列名 → 値）</summary>
        protected Dictionary<string, object> parameters;
        /// <summary>DB接続</summary>
        protected DBCommon dbCon;

        /// <summary>
        /// Concatenated into the SQL text as it is. Only values travel as parameters.
        /// </summary>
        private readonly string tableName;
        private readonly string[] keyColumns;
        // DbOpen で自分が開いた接続なら DbClose で閉じる（呼び出し元から受けた接続は閉じない）
        private bool ownConnection;

        /// <param name="tableName">テーブル名</param>
        /// <param name="keyColumns">主キー列</param>
        protected KyBaseController(string tableName, params string[] keyColumns)
        {
            this.tableName = tableName;
            this.keyColumns = keyColumns;
        }

        /// <summary>
        /// データベース接続を開く。con を渡されたときはそれを使う（トランザクション中の呼び出し）。
        /// </summary>
        protected async Task DbOpen(DBCommon con)
        {
            if (con != null)
            {
                // A borrowed connection is never closed here, so the caller's transaction stays
                // open across several calls.
                this.dbCon = con;
                this.ownConnection = false;
                return;
            }
            this.dbCon = new DBCommon();
            this.ownConnection = true;
            await this.dbCon.Open(false);
        }

        /// <summary>
        /// データベース接続を閉じる。DbOpen で開いた接続だけを閉じる。
        /// </summary>
        protected void DbClose()
        {
            if (this.ownConnection && this.dbCon != null)
            {
                this.dbCon.Close(true);
            }
            // Reset so that a repeated DbClose does nothing.
            this.ownConnection = false;
        }

        /// <summary>
        /// 主キーで1件取得する（削除済みを除く）。なければ null。
        /// </summary>
        public async Task<T> SearchForModel(T model, DBCommon con = null)
            => await Search(model, con, true);

        /// <summary>
        /// 主キーで1件取得する（削除済みを含む）。なければ null。
        /// </summary>
        public async Task<T> SearchForAllModel(T model, DBCommon con = null)
            => await Search(model, con, false);

        private async Task<T> Search(T model, DBCommon con, bool excludeDeleted)
        {
            try
            {
                await this.DbOpen(con);
                this.sql = "SELECT * FROM " + tableName + " WHERE " + KeyCondition();
                // The deleted-row filter is added only when T has a 削除フラグ column property.
                // Otherwise both searches send the same SQL.
                if (excludeDeleted && Columns.Any(p => p.Name == "削除フラグ"))
                {
                    this.sql += " AND 削除フラグ = '0'";
                }
                this.parameters = KeyParameters(model);
                DataTable dt = await this.dbCon.GetDataAsync(this.sql, this.parameters);
                // Passing none=true turns an empty result into null. With several rows, only the
                // first is used.
                return GetModel(dt, true);
            }
            finally
            {
                this.DbClose();
            }
        }

        /// <summary>
        /// 1件追加する。
        /// </summary>
        public async Task Insert(T model, DBCommon con = null)
        {
            // Every column property is inserted, keys included, so the model must already carry
            // its key values, such as a SEQ numbered beforehand.
            var columns = Columns.ToList();
            this.sql = "INSERT INTO " + tableName + " (" + string.Join(", ", columns.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")";
            await Execute(ValueParameters(model, columns), con);
        }

        /// <summary>
        /// 主キーの1件を更新する（主キー以外の全列）。
        /// </summary>
        public async Task Update(T model, DBCommon con = null)
        {
            var columns = Columns.ToList();
            // Key columns are left out of SET and used only in WHERE. Every other column is
            // written from the model, so a property left at its default overwrites the stored
            // value too.
            this.sql = "UPDATE " + tableName + " SET "
                + string.Join(", ", columns.Where(p => !keyColumns.Contains(p.Name)).Select(p => p.Name + " = @" + p.Name))
                + " WHERE " + KeyCondition();
            await Execute(ValueParameters(model, columns), con);
        }

        /// <summary>
        /// 主キーの1件を削除する。
        /// </summary>
        public async Task Delete(T model, DBCommon con = null)
        {
            this.sql = "DELETE FROM " + tableName + " WHERE " + KeyCondition();
            await Execute(KeyParameters(model), con);
        }

        private async Task Execute(Dictionary<string, object> values, DBCommon con)
        {
            try
            {
                await this.DbOpen(con);
                this.parameters = values;
                await this.dbCon.ExecuteAsync(this.sql, this.parameters, true);
            }
            finally
            {
                this.DbClose();
            }
        }

        /// <summary>
        /// DataTable の先頭行をモデルにする。行がなければ none=true で null、false で空のモデル。
        /// </summary>
        public T GetModel(DataTable dt, bool none = false)
        {
            if (dt == null || dt.Rows.Count <= 0)
            {
                return none ? null : new T();
            }
            return ToModel(dt.Rows[0]);
        }

        /// <summary>
        /// DataTable の先頭行をモデルにする。結合で加えた列（派生モデルのプロパティ）も移す。
        /// </summary>
        public T GetModelForEx(DataTable dt, bool none = false) => GetModel(dt, none);

        /// <summary>
        /// DataTable の全行をモデルのリストにする。
        /// </summary>
        public List<T> GetModelList(DataTable dt)
        {
            var list = new List<T>();
            if (dt == null) { return list; }
            foreach (DataRow row in dt.Rows)
            {
                list.Add(ToModel(row));
            }
            return list;
        }

        /// <summary>
        /// DataTable の全行をモデルのリストにする。結合で加えた列も移す。
        /// </summary>
        public List<T> GetModelListForEx(DataTable dt) => GetModelList(dt);

        /// <summary>
        /// 1行をモデルにする。モデルのプロパティと同じ名前の列（大文字小文字を区別しない）を移す。
        /// </summary>
        public static T ToModel(DataRow row)
        {
            var model = new T();
            foreach (var p in AllProperties)
            {
                var col = row.Table.Columns[p.Name];
                // A property with no matching column keeps the value new T() gave it.
                if (col == null) { continue; }
                p.SetValue(model, FromDb(row[col], p.PropertyType));
            }
            return model;
        }

        private static object FromDb(object value, Type type)
        {
            // t strips Nullable, so int? is converted the same way as int.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
            {
                // A DB null becomes null for string and nullable types. Other value types get
                // their default, for example 0, false or DateTime.MinValue. Any other reference
                // type would be created by Activator and needs a parameterless constructor.
                return type == typeof(string) || t != type ? null : Activator.CreateInstance(type);
            }
            if (t == typeof(string)) { return NsConvert.toString(value); }
            if (t == typeof(int)) { return NsConvert.toInt(value); }
            if (t == typeof(long)) { return NsConvert.toLong(value); }
            if (t == typeof(decimal)) { return NsConvert.toDecimal(value); }
            if (t == typeof(DateTime)) { return NsConvert.toDateTime(value); }
            if (t == typeof(bool)) { return NsConvert.toBool(value); }
            // Every other type goes through Convert.ChangeType, which needs an IConvertible value.
            return Convert.ChangeType(value, t);
        }

        private static object ToDb(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            // Strings are handled before the null test, so a null string goes to
            // NsConvert.ToDBString rather than straight to DBNull.
            if (t == typeof(string)) { return NsConvert.ToDBString((string)value); }
            if (value == null) { return DBNull.Value; }
            // short is widened to int, and long and double are widened to decimal, before
            // NsConvert produces the DB value.
            if (t == typeof(int) || t == typeof(short)) { return NsConvert.ToDBInteger(Convert.ToInt32(value)); }
            if (t == typeof(long) || t == typeof(decimal) || t == typeof(double)) { return NsConvert.ToDBDecimal(Convert.ToDecimal(value)); }
            // 日付なし（DateTime の既定値）だけが NULL。1800/01/01・9999/12/31 も書いたとおりに読み戻せるよう、そのまま書く。
            if (t == typeof(DateTime)) { return (DateTime)value == DateTime.MinValue ? DBNull.Value : value; }
            // bool, enums and any other type are passed through unchanged.
            return value;
        }

        private string KeyCondition() => string.Join(" AND ", keyColumns.Select(k => k + " = @" + k));

        private Dictionary<string, object> KeyParameters(T model)
            => ValueParameters(model, Columns.Where(p => keyColumns.Contains(p.Name)));

        private static Dictionary<string, object> ValueParameters(T model, IEnumerable<PropertyInfo> columns)
            => columns.ToDictionary(p => "@" + p.Name, p => ToDb(p.GetValue(model), p.PropertyType));

        // テーブルの列 = テーブル行モデル（*BaseModel とその基底）で宣言されたプロパティ。
        // 処理モデル（*Model）自身が加えるプロパティは結合先・画面用で、列ではない。
        private static IEnumerable<PropertyInfo> Columns
            => AllProperties.Where(p => p.DeclaringType != typeof(T) || typeof(T).BaseType == typeof(object));

        /// <summary>
        /// Only public, writable instance properties without index parameters count, and inherited
        /// ones are included. When T derives straight from object, all of those properties are
        /// columns.
        /// </summary>
        private static IEnumerable<PropertyInfo> AllProperties
            => typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0);
    }
}
