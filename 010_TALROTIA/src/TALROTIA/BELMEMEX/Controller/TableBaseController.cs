/*
 * Generic single-table data access. A derived class names the table, an optional identity column
 * and the key columns. Search, insert, update and delete SQL is then built from those names and
 * from TModel's public read-write properties, read by reflection, with null values bound as
 * DBNull. GetModelList maps a result back into a one-based model array that GetPrimaryModel reads.
 * Every method takes an optional DBCommon: without one, reads open their own connection and writes
 * run in their own transaction, and both close it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using BELMEMEX.Model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 1テーブル＝1モデルの基本操作（検索・登録・更新・削除）。列はモデルのプロパティ、キーは派生クラスが示す。
    /// </summary>
    public abstract class TableBaseController<TModel> where TModel : class, new()
    {
        /// <summary>
        /// These names go straight into the SQL text, so they must match both the table's columns
        /// and TModel's property names.
        /// </summary>
        private readonly string _table;
        private readonly string[] _keys;
        /// <summary>
        /// A null _identity means no column is numbered by the database, and Insert then writes
        /// every property.
        /// </summary>
        private readonly string _identity;

        protected TableBaseController(string table, string identity, params string[] keys)
        {
            _table = table;
            _keys = keys;
            _identity = identity;
        }

        /// <summary>
        /// Only public instance properties with both a getter and a setter count as columns, so a
        /// read-only helper property never enters the SQL.
        /// </summary>
        private static IEnumerable<PropertyInfo> columns() => typeof(TModel).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite);

        private static object dbValue(object v) => v ?? DBNull.Value;

        /// <summary>
        /// Each key name must be a TModel property: GetProperty returns null for an unknown name,
        /// and calling GetValue on that null throws.
        /// </summary>
        private Dictionary<string, object> keyParams(TModel model) =>
            _keys.ToDictionary(k => "@" + k, k => dbValue(typeof(TModel).GetProperty(k).GetValue(model)));

        /// <summary>
        /// キーで1件（削除フラグが立っていないもの）を取得する
        /// </summary>
        public async Task<DataTable> Search(TModel model, DBCommon dbCon = null)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM " + _table);
            // For example, keys (CustomerId, 事業所SEQ) give WHERE CustomerId = @CustomerId AND
            // 事業所SEQ = @事業所SEQ.
            sb.AppendLine("WHERE " + string.Join(" AND ", _keys.Select(k => k + " = @" + k)));
            sb.AppendLine("AND (削除フラグ IS NULL OR 削除フラグ != '1')");
            sb.AppendLine("ORDER BY " + string.Join(",", _keys));
            return await select(sb.ToString(), keyParams(model), dbCon);
        }

        /// <summary>
        /// 先頭のキー（契約先と事業所）が同じ全件を、削除済みも含めて取得する
        /// </summary>
        public async Task<DataTable> SearchForAll(TModel model, DBCommon dbCon = null)
        {
            // Keeps only the keys named CustomerId or 事業所SEQ. For 事業場マスタ, with keys (CustomerId,
            // 事業所SEQ, 事業場SEQ), this returns every 事業場 of the office, deleted ones included,
            // ordered by all three keys.
            var keys = _keys.Where(k => k == "CustomerId" || k == "事業所SEQ").ToArray();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM " + _table);
            sb.AppendLine("WHERE " + string.Join(" AND ", keys.Select(k => k + " = @" + k)));
            sb.AppendLine("ORDER BY " + string.Join(",", _keys));
            return await select(sb.ToString(), keys.ToDictionary(k => "@" + k, k => dbValue(typeof(TModel).GetProperty(k).GetValue(model))), dbCon);
        }

        public async Task Insert(TModel model, DBCommon dbCon = null)
        {
            // Leaves out the identity column so the database assigns its value.
            var cols = columns().Where(p => p.Name != _identity).ToList();
            string sql = "INSERT INTO " + _table + " (" + string.Join(",", cols.Select(p => p.Name)) + ") VALUES (" + string.Join(",", cols.Select(p => "@" + p.Name)) + ")";
            await execute(sql, cols.ToDictionary(p => "@" + p.Name, p => dbValue(p.GetValue(model))), dbCon);
        }

        /// <summary>
        /// キー以外の列を更新する（作成日時・作成者IDはそのまま）
        /// </summary>
        public async Task Update(TModel model, DBCommon dbCon = null)
        {
            // Keys form the WHERE clause and are never set. The identity and both creation columns
            // are also left out, so the stored creation audit survives an update.
            var cols = columns().Where(p => !_keys.Contains(p.Name) && p.Name != _identity && p.Name != "作成日時" && p.Name != "作成者ID").ToList();
            string sql = "UPDATE " + _table + " SET " + string.Join(",", cols.Select(p => p.Name + " = @" + p.Name)) + " WHERE " + string.Join(" AND ", _keys.Select(k => k + " = @" + k));
            var param = keyParams(model);
            foreach (var p in cols) param["@" + p.Name] = dbValue(p.GetValue(model));
            await execute(sql, param, dbCon);
        }

        public async Task Delete(TModel model, DBCommon dbCon = null)
        {
            string sql = "DELETE FROM " + _table + " WHERE " + string.Join(" AND ", _keys.Select(k => k + " = @" + k));
            await execute(sql, keyParams(model), dbCon);
        }

        /// <summary>
        /// データテーブルからモデル配列へ（添字0は空、1件目は添字1）
        /// </summary>
        public TModel[] GetModelList(DataTable dt)
        {
            // A null or empty table gives a zero-length array, not one holding only the empty
            // slot. Otherwise slot 0 stays null and row i lands in slot i + 1.
            if (dt == null || dt.Rows.Count == 0) return new TModel[0];
            var ret = new TModel[dt.Rows.Count + 1];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var m = new TModel();
                foreach (var p in columns())
                {
                    // Columns missing from the result, and DB nulls, are skipped, so the property
                    // keeps its default value.
                    if (!dt.Columns.Contains(p.Name) || dt.Rows[i][p.Name] is DBNull) continue;
                    // For int? or DateTime?, the underlying type is used so that
                    // Convert.ChangeType gets a concrete target; a value that cannot convert
                    // throws.
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object v = dt.Rows[i][p.Name];
                    p.SetValue(m, t == typeof(string) ? NsConvert.toString(v) : Convert.ChangeType(v, t));
                }
                ret[i + 1] = m;
            }
            return ret;
        }

        /// <summary>
        /// GetModelList の1件目。無ければ none=true で null、false で添字0
        /// </summary>
        public TModel GetPrimaryModel(TModel[] models, bool none = true)
        {
            // When rows are present, slot 1 is returned. For a zero-length array both branches
            // give null, because FirstOrDefault of an empty array is null.
            if (models.Length > 1) return models[1];
            return none ? null : models.FirstOrDefault();
        }

        /// <summary>
        /// Search runs on its own connection here, because no DBCommon is passed.
        /// </summary>
        public async Task<TModel[]> SearchForModel(TModel model) => GetModelList(await Search(model));

        private static async Task<DataTable> select(string sql, Dictionary<string, object> param, DBCommon dbCon)
        {
            bool own = dbCon == null;
            if (own) { dbCon = new DBCommon(); await dbCon.Open(); }
            try { return await dbCon.GetDataAsync(sql, param) ?? new DataTable(); }
            finally { if (own) dbCon.Close(); }
        }

        /// <summary>
        /// With no caller connection, the write runs in its own transaction: it commits on success,
        /// and rolls back and rethrows on failure. A caller's connection is neither committed nor
        /// closed here.
        /// </summary>
        private static async Task execute(string sql, Dictionary<string, object> param, DBCommon dbCon)
        {
            bool own = dbCon == null;
            if (own) { dbCon = new DBCommon(); await dbCon.BeginTransaction(); }
            try
            {
                await dbCon.ExecuteAsync(sql, param, true);
                if (own) dbCon.TransCommit();
            }
            catch
            {
                if (own) dbCon.TransRollback();
                throw;
            }
            finally { if (own) dbCon.Close(); }
        }
    }

    /// <summary>
    /// These classes only bind a table and its keys. The office-level tables are keyed by
    /// CustomerId and 事業所SEQ, so Search returns that one office's rows.
    /// </summary>
    public class JgyBasicSetMstBaseController : TableBaseController<JgyBasicSetMstModel>
    { public JgyBasicSetMstBaseController() : base("事業所基本設定マスタ", null, "CustomerId", "事業所SEQ") { } }

    public class JgySyahoMstBaseController : TableBaseController<JgySyahoMstModel>
    { public JgySyahoMstBaseController() : base("事業所社保情報", null, "CustomerId", "事業所SEQ") { } }

    public class JgyRouhoSetMstBaseController : TableBaseController<JgyRouhoSetMstModel>
    { public JgyRouhoSetMstBaseController() : base("事業所労保設定マスタ", null, "CustomerId", "事業所SEQ") { } }

    public class JgyLocationMstBaseController : TableBaseController<JgyLocationMstModel>
    { public JgyLocationMstBaseController() : base("事業場マスタ", null, "CustomerId", "事業所SEQ", "事業場SEQ") { } }

    /// <summary>事業所コード変更履歴（履歴IDは採番列）</summary>
    public class JgyCodeRepHistBaseController : TableBaseController<JgyCodeRepHistModel>
    { public JgyCodeRepHistBaseController() : base("JgyCodeRepHist", "履歴ID", "履歴ID") { } }

    /// <summary>
    /// Keyed by CustomerId and 健保組合SEQ, which KenpoUnionMstModel must expose as properties for
    /// keyParams to work.
    /// </summary>
    public class KenpoUnionMstBaseController : TableBaseController<KenpoUnionMstModel>
    { public KenpoUnionMstBaseController() : base("健保組合マスタ", null, "CustomerId", "健保組合SEQ") { } }
}
