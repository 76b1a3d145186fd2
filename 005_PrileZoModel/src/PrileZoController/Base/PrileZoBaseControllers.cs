/*
 * Data access classes for new-system tables used during synchronization, each a
 * KyBaseController<T> given its table name and key column names. A few classes add hand-written
 * SQL: setting a group's Z項目扱い, physically deleting flagged items, listing data items, and listing
 * pay data with group, calculation-basis and remark columns. Each of these methods calls
 * DbOpen(con), fills the inherited sql and parameters fields, runs the statement, and calls
 * DbClose in finally. KyDataValueSql builds the shared 個人SEQ IN list and the query for the four
 * value tables. The last namespace fixes the provider type for sync connections to SqlClient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Galvetix.KyController;
using Galvetix.Utility.Provider.Common;
using PrileZo;
using PrileZoModel;
using Common = Ns.Common.NsConvert;

namespace PrileZoController
{
    // 同期で読む新システムのテーブルのコントローラ。接続の開閉・主キー検索・モデル変換は 012 の KyBaseController<T>。

    /// <summary>事業所マスタ</summary>
    public class JgyMasterBaseController : KyBaseController<JgyMasterModel>
    {
        public JgyMasterBaseController() : base("事業所マスタ", "CustomerId", "事業所SEQ") { }
    }

    /// <summary>事業所マスタ</summary>
    public class JgyMasterController : JgyMasterBaseController { }

    /// <summary>体系グループ</summary>
    public class TaikeiGroupBaseController : KyBaseController<TaikeiGroupModel>
    {
        public TaikeiGroupBaseController() : base("体系グループ", "CustomerId", "事業所SEQ", "体系グループSEQ") { }
    }

    /// <summary>体系グループ（同期での Z項目扱いの更新）</summary>
    public class KyTaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>体系グループを旧システムの Z項目扱いにする</summary>
        public async Task UpdateForSync(TaikeiGroupModel model, DBCommon con = null)
        {
            try
            {
                // sql and parameters are fields of the instance and are replaced on every call, so
                // they hold only the statement run last.
                await DbOpen(con);
                // Only Z項目扱い and the update audit columns change, matched by the three key
                // columns. A key with no row updates nothing and raises no error here.
                this.sql = "UPDATE 体系グループ SET Z項目扱い = @Z項目扱い, 更新日時 = @更新日時, 更新者ID = @更新者ID"
                    + " WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 体系グループSEQ = @体系グループSEQ";
                this.parameters = new Dictionary<string, object>();
                this.parameters["@Z項目扱い"] = Common.ToDBString(model.Z項目扱い);
                this.parameters["@更新日時"] = Common.ToDBDate(model.更新日時);
                this.parameters["@更新者ID"] = Common.ToDBString(model.更新者ID);
                this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);
                this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);
                await this.dbCon.ExecuteAsync(this.sql, parameters, true);
            }
            finally
            {
                // Runs whether or not the statement throws. There is no catch, so the exception
                // still reaches the caller.
                DbClose();
            }
        }
    }

    /// <summary>給与項目</summary>
    public class KyItemBaseController : KyBaseController<KyItemModel>
    {
        public KyItemBaseController() : base("給与項目", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目SEQ") { }

        /// <summary>
        /// 同期前に、体系グループの削除済み（削除フラグ = '1'）の給与項目を物理削除する
        /// </summary>
        public async Task DeletePhisicalForSync(TaikeiGroupModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // Only rows of this group flagged '1' are removed; rows with a NULL or other flag
                // stay.
                this.sql = "DELETE FROM 給与項目 WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ"
                    + " AND 体系グループSEQ = @体系グループSEQ AND 削除フラグ = '1'";
                this.parameters = new Dictionary<string, object>();
                this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);
                this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);
                await this.dbCon.ExecuteAsync(this.sql, parameters, true);
            }
            finally
            {
                DbClose();
            }
        }
    }

    /// <summary>給与印刷設定同期</summary>
    public class KyPrintSetSyncBaseController : KyBaseController<KyPrintSetSyncModel>
    {
        public KyPrintSetSyncBaseController() : base("給与印刷設定同期", "CustomerId", "事業所SEQ", "体系グループSEQ", "リストID", "リスト位置") { }
    }

    /// <summary>給与データ設定</summary>
    public class KyDataSetController : KyBaseController<KyDataSetModel>
    {
        public KyDataSetController() : base("給与データ設定", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ") { }
    }

    /// <summary>給与データ計算根拠</summary>
    public class KyDataCalcBasisController : KyBaseController<KyDataCalcBasisModel>
    {
        public KyDataCalcBasisController() : base("給与データ計算根拠", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ") { }
    }

    /// <summary>給与データ項目</summary>
    public class KyDataItemController : KyBaseController<KyDataItemModel>
    {
        public KyDataItemController() : base("給与データ項目", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ", "項目SEQ") { }

        /// <summary>給与設定の給与データ項目一覧（項目SEQ順）</summary>
        public async Task<DataTable> Search(KyDataItemModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                this.sql = "SELECT * FROM 給与データ項目 WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 支給月度 = @支給月度"
                    + " AND 体系グループSEQ = @体系グループSEQ AND 給与設定SEQ = @給与設定SEQ ORDER BY 項目SEQ";
                this.parameters = new Dictionary<string, object>();
                this.parameters["@CustomerId"] = Common.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = Common.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = Common.ToDBString(model.支給月度);
                this.parameters["@体系グループSEQ"] = Common.ToDBInteger(model.体系グループSEQ);
                this.parameters["@給与設定SEQ"] = Common.ToDBInteger(model.給与設定SEQ);
                return await this.dbCon.GetDataAsync(this.sql, parameters);
            }
            finally
            {
                DbClose();
            }
        }
    }

    /// <summary>給与データ</summary>
    public class KyDataController : KyBaseController<KyDataModel>
    {
        public KyDataController() : base("給与データ", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ") { }

        /// <summary>
        /// 支給月度の同期対象の給与データ（体系グループ・計算根拠・備考つき）。lastDt があればそれ以後に更新されたもの。
        /// 個人SEQ が LIMIT_SEARCH_IN 以下なら IN で絞り、超えれば全件を返す（呼出し側で GetKyDataForRefineSearch）。
        /// </summary>
        public async Task<DataTable> GetKyDataList(KySyncToShReportModel param, DateTime? lastDt = null, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // The INNER JOIN drops pay data whose group row is missing. The LEFT JOINs keep
                // rows with no calculation basis or remark, and those columns are NULL. 個人コード is
                // also returned under the alias マスタ個人コード.
                this.sql = "SELECT A.*, A.個人コード AS マスタ個人コード, B.体系グループコード, B.体系グループ名称"
                    + ", C.健保控除有無, C.厚年控除有無, C.雇用控除有無, C.介護控除有無, C.労働時間自動計算有無, C.個人労働時間自動計算有無"
                    + ", C.通勤手当減額区分, C.健保加入区分, C.健保標準報酬月額, C.健保等級, C.厚年加入区分, C.厚年標準報酬月額, C.厚年等級"
                    + ", C.雇保被保険者区分, C.事業場コード, C.労災保険労働者区分, C.労災業種, C.税法上扶養人数"
                    + ", D.給与明細備考区分, D.給与明細備考コード, D.給与明細備考, D.給与明細備考次月使用区分"
                    + " FROM 給与データ AS A"
                    + " INNER JOIN 体系グループ AS B ON B.CustomerId = A.CustomerId AND B.事業所SEQ = A.事業所SEQ AND B.体系グループSEQ = A.体系グループSEQ"
                    + " LEFT JOIN 給与データ計算根拠 AS C ON C.CustomerId = A.CustomerId AND C.事業所SEQ = A.事業所SEQ AND C.支給月度 = A.支給月度"
                    + "  AND C.個人SEQ = A.個人SEQ AND C.体系グループSEQ = A.体系グループSEQ"
                    + " LEFT JOIN 給与データ備考 AS D ON D.CustomerId = A.CustomerId AND D.事業所SEQ = A.事業所SEQ AND D.支給月度 = A.支給月度"
                    + "  AND D.個人SEQ = A.個人SEQ AND D.体系グループSEQ = A.体系グループSEQ"
                    + " WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度 AND A.削除フラグ = '0'";
                this.parameters = new Dictionary<string, object>();
                this.parameters["@CustomerId"] = Common.ToDBString(param.CustomerId);
                this.parameters["@事業所SEQ"] = Common.ToDBInteger(param.事業所SEQ);
                this.parameters["@支給月度"] = Common.ToDBString(param.支給月度);
                // Has to come after the new parameters dictionary is created, because the helper
                // writes its @個人SEQ entries into this.parameters.
                this.sql += KjnSeqCondition("A", param.個人SEQ);
                if (lastDt != null)
                {
                    // The comparison is strictly greater, so rows updated exactly at lastDt are
                    // not returned again.
                    this.sql += " AND A.更新日時 > @更新日時";
                    this.parameters["@更新日時"] = Common.ToDBDate(lastDt);
                }
                // Newest updates come first, and persons with equal update times follow in 個人SEQ
                // order.
                this.sql += " ORDER BY A.更新日時 DESC, A.個人SEQ";
                var dt = await this.dbCon.GetDataAsync(this.sql, parameters);
                return PrileZoCommon.DBUtil.GetKyDataForRefineSearch(param, dt);
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>支給月度の個人別の支給額合計（給与データ照合）</summary>
        public async Task<DataTable> GetKyDataSumKjnList(KySyncToShReportModel param, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                this.sql = "SELECT A.個人SEQ, MAX(A.個人コード) AS 個人コード, MAX(A.姓) AS 姓, MAX(A.名) AS 名, SUM(A.支給額合計) AS 支給額合計"
                    + " FROM 給与データ AS A"
                    + " WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度 AND A.削除フラグ = '0'";
                this.parameters = new Dictionary<string, object>();
                this.parameters["@CustomerId"] = Common.ToDBString(param.CustomerId);
                this.parameters["@事業所SEQ"] = Common.ToDBInteger(param.事業所SEQ);
                // A non-empty 検索月度 takes the place of 支給月度 for this total only.
                this.parameters["@支給月度"] = Common.ToDBString(string.IsNullOrEmpty(param.検索月度) ? param.支給月度 : param.検索月度);
                this.sql += KjnSeqCondition("A", param.個人SEQ);
                // One row per person: SUM adds 支給額合計 over all of that person's groups, and MAX
                // picks a single code and name.
                this.sql += " GROUP BY A.個人SEQ ORDER BY A.個人SEQ";
                return await this.dbCon.GetDataAsync(this.sql, parameters);
            }
            finally
            {
                DbClose();
            }
        }

        private string KjnSeqCondition(string alias, List<int> kjnSeq)
            => KyDataValueSql.KjnSeqCondition(alias, kjnSeq?.Count <= PrileZoCommon.ConstCommon.LIMIT_SEARCH_IN ? kjnSeq : null, this.parameters);
    }

    /// <summary>給与データの項目値テーブルの一覧</summary>
    internal static class KyDataValueSql
    {
        /// <summary>個人SEQ を IN (@個人SEQ0, …) で絞る条件。null や空なら条件なし。</summary>
        internal static string KjnSeqCondition(string alias, IEnumerable<int> kjnSeq, Dictionary<string, object> parameters)
        {
            // Duplicates are removed first. For example, [5, 5, 7] sets @個人SEQ0 = 5 and @個人SEQ1 =
            // 7 and returns " AND A.個人SEQ IN (@個人SEQ0,@個人SEQ1)".
            var list = kjnSeq?.Distinct().ToList();
            if (list == null || list.Count == 0) { return ""; }
            // Entries are written through the indexer, so an existing parameter with the same name
            // is overwritten rather than causing an error.
            for (int i = 0; i < list.Count; i++) { parameters["@個人SEQ" + i] = list[i]; }
            return $" AND {alias}.個人SEQ IN (" + string.Join(",", list.Select((_, i) => "@個人SEQ" + i)) + ")";
        }

        /// <summary>対象の給与データの個人・体系グループの項目値（項目SEQ順）</summary>
        internal static (string sql, Dictionary<string, object> parameters) ValueList(string table, KySyncToShReportModel param, List<KyDataModel> target)
        {
            // A fresh dictionary is built and returned with the SQL for the caller to assign to
            // its own fields.
            var parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = Common.ToDBString(param.CustomerId);
            parameters["@事業所SEQ"] = Common.ToDBInteger(param.事業所SEQ);
            parameters["@支給月度"] = Common.ToDBString(param.支給月度);
            // The table name and alias are inserted as given. Unlike GetKyDataList there is no
            // size limit here, so every distinct 個人SEQ in target becomes a parameter, and a null
            // or empty target returns all persons of the month.
            string sql = "SELECT A.* FROM " + table + " AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度"
                + KjnSeqCondition("A", target?.Select(t => t.個人SEQ), parameters)
                + " ORDER BY A.個人SEQ, A.体系グループSEQ, A.項目SEQ";
            return (sql, parameters);
        }
    }

    /// <summary>給与データ勤怠値</summary>
    public class KyDataKintaiValueController : KyBaseController<KyDataKintaiValueModel>
    {
        public KyDataKintaiValueController() : base("給与データ勤怠値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }

        /// <summary>
        /// Returns the attendance values of the persons in target for the month, ordered by person,
        /// group and item.
        /// </summary>
        public async Task<DataTable> GetKyDataKintaiValueList(KySyncToShReportModel param, List<KyDataModel> target, DBCommon con = null)
        {
            // The tuple is deconstructed straight into the inherited sql and parameters fields
            // before the query runs.
            try { await DbOpen(con); (sql, parameters) = KyDataValueSql.ValueList("給与データ勤怠値", param, target); return await dbCon.GetDataAsync(sql, parameters); }
            finally { DbClose(); }
        }
    }

    /// <summary>給与データ単価値</summary>
    public class KyDataTankaValueController : KyBaseController<KyDataTankaValueModel>
    {
        public KyDataTankaValueController() : base("給与データ単価値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }

        /// <summary>
        /// Same steps as the attendance values, applied to the unit-price value table.
        /// </summary>
        public async Task<DataTable> GetKyDataTankaValueList(KySyncToShReportModel param, List<KyDataModel> target, DBCommon con = null)
        {
            try { await DbOpen(con); (sql, parameters) = KyDataValueSql.ValueList("給与データ単価値", param, target); return await dbCon.GetDataAsync(sql, parameters); }
            finally { DbClose(); }
        }
    }

    /// <summary>給与データ支給値</summary>
    public class KyDataShikyuValueController : KyBaseController<KyDataShikyuValueModel>
    {
        public KyDataShikyuValueController() : base("給与データ支給値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }

        /// <summary>
        /// Same steps again, on the payment value table, with rows in 個人SEQ, 体系グループSEQ and 項目SEQ
        /// order.
        /// </summary>
        public async Task<DataTable> GetKyDataShikyuValueList(KySyncToShReportModel param, List<KyDataModel> target, DBCommon con = null)
        {
            try { await DbOpen(con); (sql, parameters) = KyDataValueSql.ValueList("給与データ支給値", param, target); return await dbCon.GetDataAsync(sql, parameters); }
            finally { DbClose(); }
        }
    }

    /// <summary>給与データ控除値</summary>
    public class KyDataKoujyoValueController : KyBaseController<KyDataKoujyoValueModel>
    {
        public KyDataKoujyoValueController() : base("給与データ控除値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }

        /// <summary>
        /// Same steps on the deduction value table; DbClose runs even if the query throws.
        /// </summary>
        public async Task<DataTable> GetKyDataKoujyoValueList(KySyncToShReportModel param, List<KyDataModel> target, DBCommon con = null)
        {
            try { await DbOpen(con); (sql, parameters) = KyDataValueSql.ValueList("給与データ控除値", param, target); return await dbCon.GetDataAsync(sql, parameters); }
            finally { DbClose(); }
        }
    }
}

namespace PrileZo.KyCommon
{
    /// <summary>給与同期の共通設定</summary>
    public static class Common
    {
        /// <summary>同期で開くDB接続の種類（新システムのSQL）</summary>
        public static ProviderType ProviderType => ProviderType.SqlClient;
    }
}
