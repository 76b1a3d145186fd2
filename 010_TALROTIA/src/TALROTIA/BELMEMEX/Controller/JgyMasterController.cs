/*
 * Holds three query classes for the office screens. JgyMasterController builds the office list,
 * count, code search and logical-delete SQL, and adds an optional permission filter to both list
 * queries. Each of its methods accepts a caller's DBCommon, so several calls can share one
 * connection or transaction; without one, a method opens its own. MasterController runs free-form
 * master queries and the customer and usage-type lookup on a fresh connection per call.
 * TransBankMstController lists one customer's banks under the same shared-or-own connection rule.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BELMEMEX.Model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 事業所マスタのコントローラ（一覧・コード検索・論理削除）
    /// </summary>
    public class JgyMasterController : JgyMasterBaseController
    {
        /// <summary>
        /// 事業所一覧：事業所マスタに基本設定・社保情報・労保設定を並べ、事業所コード順。
        /// model.権限許可事業所SEQ があればその事業所だけ。
        /// </summary>
        public async Task<DataTable> GetJgyMstList(JgyMasterModel model, DBCommon dbCon = null)
        {
            // permittedFilter later adds its @許可n entries to this same dictionary, so the
            // dictionary must exist before the filter text is built.
            var parameters = new Dictionary<string, object> { { "@CustomerId", NsConvert.ToDBString(model.CustomerId) } };
            var sb = new StringBuilder();
            sb.AppendLine("SELECT A.*, B.*, C.*, D.*"); // 同名の列（事業所SEQ …）は先に出た事業所マスタの値になる
            sb.AppendLine("FROM 事業所マスタ A");
            // The deleted-flag tests for B, C and D sit in the join conditions, not in WHERE. An
            // office whose settings row is missing or deleted therefore still appears, with those
            // columns null.
            sb.AppendLine("LEFT JOIN 事業所基本設定マスタ B ON B.CustomerId = A.CustomerId AND B.事業所SEQ = A.事業所SEQ AND (B.削除フラグ IS NULL OR B.削除フラグ != '1')");
            sb.AppendLine("LEFT JOIN 事業所社保情報 C ON C.CustomerId = A.CustomerId AND C.事業所SEQ = A.事業所SEQ AND (C.削除フラグ IS NULL OR C.削除フラグ != '1')");
            sb.AppendLine("LEFT JOIN 事業所労保設定マスタ D ON D.CustomerId = A.CustomerId AND D.事業所SEQ = A.事業所SEQ AND (D.削除フラグ IS NULL OR D.削除フラグ != '1')");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')");
            sb.AppendLine(permittedFilter(model, parameters));
            // Ordering by 事業所コード and then 事業所SEQ keeps the order stable when two offices share a
            // code. SearchJgyRouhoInfo uses the same order and filter, so its rows line up with
            // this list.
            sb.AppendLine("ORDER BY A.事業所コード, A.事業所SEQ");
            return await select(sb.ToString(), parameters, dbCon);
        }

        /// <summary>
        /// 契約先の事業所数（列 事業所総件数）
        /// </summary>
        public async Task<DataTable> GetJgyMstListCount(JgyMasterModel model, DBCommon dbCon = null)
        {
            // Counts every undeleted office of the customer without applying 権限許可事業所SEQ, so the
            // figure can be larger than the row count GetJgyMstList returns.
            const string sql = "SELECT COUNT(*) AS 事業所総件数 FROM 事業所マスタ WHERE CustomerId = @CustomerId AND (削除フラグ IS NULL OR 削除フラグ != '1')";
            return await select(sql, new Dictionary<string, object> { { "@CustomerId", NsConvert.ToDBString(model.CustomerId) } }, dbCon);
        }

        /// <summary>
        /// 労保一覧：一覧の事業所ごと（同じ並び）に、主たる事業所労保マスタの行を並べる
        /// </summary>
        public async Task<DataTable> SearchJgyRouhoInfo(JgyMasterModel model, DBCommon dbCon = null)
        {
            var parameters = new Dictionary<string, object> { { "@CustomerId", NsConvert.ToDBString(model.CustomerId) } };
            var sb = new StringBuilder();
            sb.AppendLine("SELECT R.*, A.事業所SEQ, A.事業所コード, A.事業所名称");
            sb.AppendLine("FROM 事業所マスタ A");
            sb.AppendLine("LEFT JOIN 事業所労保マスタ R ON R.CustomerId = A.CustomerId AND R.事業所SEQ = A.事業所SEQ AND (R.削除フラグ IS NULL OR R.削除フラグ != '1')");
            // The subquery picks the smallest undeleted 事業所労保SEQ of each office, so the join
            // yields at most one R row per office. An office with no such row still appears, with
            // the R columns null.
            sb.AppendLine("AND R.事業所労保SEQ = (SELECT MIN(X.事業所労保SEQ) FROM 事業所労保マスタ X WHERE X.CustomerId = A.CustomerId AND X.事業所SEQ = A.事業所SEQ AND (X.削除フラグ IS NULL OR X.削除フラグ != '1'))");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')");
            sb.AppendLine(permittedFilter(model, parameters));
            sb.AppendLine("ORDER BY A.事業所コード, A.事業所SEQ");
            return await select(sb.ToString(), parameters, dbCon);
        }

        /// <summary>
        /// 事業所コードで検索（削除済みを除く）
        /// </summary>
        public async Task<DataTable> SearchForCode(JgyMasterModel model, DBCommon dbCon = null)
        {
            // If several undeleted offices share the code, all of them come back, ordered by
            // 事業所SEQ.
            const string sql = "SELECT * FROM 事業所マスタ WHERE CustomerId = @CustomerId AND 事業所コード = @事業所コード AND (削除フラグ IS NULL OR 削除フラグ != '1') ORDER BY 事業所SEQ";
            return await select(sql, new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所コード", NsConvert.ToDBString(model.事業所コード) },
            }, dbCon);
        }

        /// <summary>データテーブルからモデル配列へ（添字0は空、1件目は添字1）</summary>
        public JgyMasterModel[] GetJgyMasterModelList(DataTable dt) => GetModelList(dt);

        /// <summary>1件目のモデル。無ければ none=true で null</summary>
        public JgyMasterModel GetPrimaryJgyMasterModel(JgyMasterModel[] models, bool none = true) => (JgyMasterModel)GetPrimarySearchModel(models, none);

        /// <summary>
        /// 事業所マスタを論理削除する
        /// </summary>
        public async Task DeleteLogic(JgyMasterModel model, DBCommon dbCon = null)
        {
            // The row is matched by CustomerId and 事業所SEQ alone, and the flag and audit values are
            // taken from the model as given. The caller must therefore set 削除フラグ and the
            // timestamps before calling.
            const string sql = "UPDATE 事業所マスタ SET 削除フラグ = @削除フラグ, 削除日時 = @削除日時, 削除者ID = @削除者ID, 更新日時 = @更新日時, 更新者ID = @更新者ID WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ";
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };
            // With no caller connection, the method opens its own transaction, commits after the
            // update, rolls back and rethrows on failure, and then closes. A caller's connection
            // is neither committed nor closed here.
            bool own = dbCon == null;
            if (own) { dbCon = new DBCommon(); await dbCon.BeginTransaction(); }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);
                if (own) dbCon.TransCommit();
            }
            catch
            {
                if (own) dbCon.TransRollback();
                throw;
            }
            finally { if (own) dbCon.Close(); }
        }

        private static string permittedFilter(JgyMasterModel model, Dictionary<string, object> parameters)
        {
            if (model.権限許可事業所SEQ == null) return "";
            if (model.権限許可事業所SEQ.Count == 0) return "AND 1 = 0";
            var names = new List<string>();
            for (int i = 0; i < model.権限許可事業所SEQ.Count; i++)
            {
                names.Add("@許可" + i);
                parameters.Add("@許可" + i, model.権限許可事業所SEQ[i]);
            }
            return "AND A.事業所SEQ IN (" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// Opens a connection only when the caller passed none, and closes only that one; a null
        /// result becomes an empty DataTable.
        /// </summary>
        private static async Task<DataTable> select(string sql, Dictionary<string, object> parameters, DBCommon dbCon)
        {
            bool own = dbCon == null;
            if (own) { dbCon = new DBCommon(); await dbCon.Open(); }
            try { return await dbCon.GetDataAsync(sql, parameters) ?? new DataTable(); }
            finally { if (own) dbCon.Close(); }
        }
    }

    /// <summary>
    /// 画面で使うマスタ・契約情報の取得
    /// </summary>
    public class MasterController
    {
        /// <summary>マスタを取得（where は呼び出し側の条件文）</summary>
        public async Task<DataTable> SearchMasterList(string tableName, string select, string where)
            => await get("SELECT " + select + " FROM " + tableName + " " + where, null);

        /// <summary>適用期間内で削除されていないマスタを取得</summary>
        public async Task<DataTable> SearchMasterListNowData(string tableName, string select, string where)
        {
            // The caller's where text comes after the fixed conditions, so it has to begin with
            // AND, ORDER BY or a similar continuation. Today is an eight-digit yyyyMMdd string,
            // and both ends of the period are inclusive.
            string sql = "SELECT " + select + " FROM " + tableName
                + " WHERE 適用開始日 <= @今日 AND 適用終了日 >= @今日 AND (削除フラグ IS NULL OR 削除フラグ != '1') " + where;
            return await get(sql, new Dictionary<string, object> { { "@今日", DateTime.Now.ToString("yyyyMMdd") } });
        }

        /// <summary>契約先とその利用形態（MaxCountJGY＝事業所の上限件数、空は上限なし）</summary>
        public async Task<DataTable> SearchCustomerOfUsageType(string customerId)
        {
            // The inner join drops a customer whose UsageTypeId has no UsageTypeMaster row, so
            // that case returns an empty table, just as an unknown customerId does.
            const string sql = "SELECT A.*, B.MaxCountJGY FROM Customers A INNER JOIN UsageTypeMaster B ON B.UsageTypeId = A.UsageTypeId WHERE A.CustomerId = @CustomerId";
            return await get(sql, new Dictionary<string, object> { { "@CustomerId", customerId } });
        }

        /// <summary>
        /// Unlike JgyMasterController.select, this always uses a new connection, so these queries
        /// cannot take part in a caller's transaction.
        /// </summary>
        private static async Task<DataTable> get(string sql, Dictionary<string, object> parameters)
        {
            var dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sql, parameters) ?? new DataTable();
            }
            finally { dbCon.Close(); }
        }
    }

    /// <summary>
    /// 取引銀行マスタのコントローラ
    /// </summary>
    public class TransBankMstController : TransBankMstBaseController
    {
        /// <summary>契約先の取引銀行（削除済みを除く）</summary>
        public async Task<DataTable> SearchList(TransBankMstModel model, DBCommon dbCon = null)
        {
            const string sql = "SELECT * FROM 取引銀行マスタ WHERE CustomerId = @CustomerId AND (削除フラグ IS NULL OR 削除フラグ != '1') ORDER BY 取引銀行コード";
            var parameters = new Dictionary<string, object> { { "@CustomerId", NsConvert.ToDBString(model.CustomerId) } };
            // Uses the caller's connection when given; otherwise it opens and closes its own.
            bool own = dbCon == null;
            if (own) { dbCon = new DBCommon(); await dbCon.Open(); }
            try { return await dbCon.GetDataAsync(sql, parameters) ?? new DataTable(); }
            finally { if (own) dbCon.Close(); }
        }
    }
}
