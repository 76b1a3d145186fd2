/*
 * Reads 事業所社保情報 rows for one customer and 事業所SEQ and turns them into JgySyahoMstModel objects.
 * GetTargetJgySyahoMst runs a parameterised SELECT that keeps only rows whose 削除フラグ is '0' and
 * returns the raw DataTable. GetJgySyahoMstModelList maps each row to a model by column name.
 * GetPrimaryJgySyahoMstModel then picks the first model from that list. The query can run on a
 * connection the caller supplies, or on one it opens and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using CALVERIA.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace CALVERIA.Controller {
    /// <summary>
    /// Holds the row-to-model helpers that JgySyahoMstController inherits; it keeps no state.
    /// </summary>
    class JgySyahoMstBaseController {

        /// <summary>
        ///  モデルリストの１番目のモデル、もしくは新規モデルを返す
        /// </summary>
        /// <param name="models"> 対象となるモデルリスト </param>
        /// <returns></returns>
        ///
        public JgySyahoMstModel GetPrimaryJgySyahoMstModel(List<JgySyahoMstModel> models, bool none = false) {

            // Only models[0] is used, so with two or more models the rest are ignored; a null list
            // throws here.
            if(models.Count >= 1) {
                return models[0];
            } else if(none) {
                // With none = true an empty list gives null, so the caller can tell "no row" apart
                // from a blank model.
                return null;
            } else {
                // By default an empty list gives a new model with default values: strings null,
                // ints 0, DateTimes DateTime.MinValue.
                return new JgySyahoMstModel();
            }
        }

        /// <summary>
        ///  事業所社保情報のモデルリスト取得
        /// </summary>
        /// <param name="dt"> 対象となるDataTable </param>
        /// <returns></returns>
        ///
        public List<JgySyahoMstModel> GetJgySyahoMstModelList(DataTable dt) {

            List<JgySyahoMstModel> ret = new List<JgySyahoMstModel>();

            // A null table and a table with no rows both give an empty list, never null.
            if(dt == null || dt.Rows.Count <= 0) {
                return ret;
            }

            // 複数行取得時のモデル設定部分
            for(int i = 0; i <= dt.Rows.Count - 1; i++) {
                // Each model is added before its fields are set, so ret[i] is the model just added
                // and list index i matches row i.
                ret.Add(new JgySyahoMstModel());
                // Columns are read by name, and the DataRow indexer throws if a named column is
                // missing from the table.
                ret[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                ret[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                ret[i].保険者SEQ = NsConvert.toInt(dt.Rows[i]["保険者SEQ"]);
                ret[i].業態分類コード = NsConvert.toString(dt.Rows[i]["業態分類コード"]);
                ret[i].健保_保険者区分 = NsConvert.toString(dt.Rows[i]["健保_保険者区分"]);
                ret[i].健保_適用年月日 = NsConvert.toString(dt.Rows[i]["健保_適用年月日"]);
                ret[i].健保_社会保険事業所整理記号_漢字 = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_漢字"]);
                ret[i].健保_社会保険事業所整理記号_カナ = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_カナ"]);
                ret[i].健保_社会保険事業所整理記号_協会けんぽ_前 = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_協会けんぽ_前"]);
                ret[i].健保_社会保険事業所整理記号_協会けんぽ_後 = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_協会けんぽ_後"]);
                ret[i].健保_社会保険事業所整理記号_CSV用_数字 = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_CSV用_数字"]);
                ret[i].健保_社会保険事業所整理記号_CSV用_カナ = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所整理記号_CSV用_カナ"]);
                ret[i].健保_社会保険事業所番号 = NsConvert.toString(dt.Rows[i]["健保_社会保険事業所番号"]);
                ret[i].健保_最終番号 = NsConvert.toInt(dt.Rows[i]["健保_最終番号"]);
                ret[i].健保_自動採番 = NsConvert.toString(dt.Rows[i]["健保_自動採番"]);
                ret[i].健組_編入年月日 = NsConvert.toString(dt.Rows[i]["健組_編入年月日"]);
                ret[i].健組_社会保険事業所整理記号_前 = NsConvert.toString(dt.Rows[i]["健組_社会保険事業所整理記号_前"]);
                ret[i].健組_社会保険事業所整理記号_後 = NsConvert.toString(dt.Rows[i]["健組_社会保険事業所整理記号_後"]);
                ret[i].健組_社会保険事業所番号 = NsConvert.toString(dt.Rows[i]["健組_社会保険事業所番号"]);
                ret[i].厚年_適用区分 = NsConvert.toString(dt.Rows[i]["厚年_適用区分"]);
                ret[i].厚年_適用年月日 = NsConvert.toString(dt.Rows[i]["厚年_適用年月日"]);
                ret[i].基金_加入年月日 = NsConvert.toString(dt.Rows[i]["基金_加入年月日"]);
                ret[i].基金_団体SEQ = NsConvert.toInt(dt.Rows[i]["基金_団体SEQ"]);
                ret[i].基金_事業所整理記号_前 = NsConvert.toString(dt.Rows[i]["基金_事業所整理記号_前"]);
                ret[i].基金_事業所整理記号_後 = NsConvert.toString(dt.Rows[i]["基金_事業所整理記号_後"]);
                ret[i].基金_事業所番号 = NsConvert.toString(dt.Rows[i]["基金_事業所番号"]);
                ret[i].管轄年金事務所コード = NsConvert.toString(dt.Rows[i]["管轄年金事務所コード"]);
                ret[i].特定適用事業所区分 = NsConvert.toString(dt.Rows[i]["特定適用事業所区分"]);
                ret[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                ret[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                ret[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                ret[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                ret[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                ret[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
                ret[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
            }

            return ret;
        }
    }

    /// <summary>
    /// Adds the database query to the inherited mapping helpers.
    /// </summary>
    class JgySyahoMstController : JgySyahoMstBaseController {
        /// <summary>
        /// 対象の事業所社保情報を取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns>event main object</returns>
        public async Task<DataTable> GetTargetJgySyahoMst(JgySyahoMstModel param, DBCommon con = null) {

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            // flgNull is true only when this method opened the connection itself, so only that
            // connection is closed in finally.
            bool flgNull = false;
            string sql = "";

            // SELECT * returns every column of the table, which is what the by-name mapping in
            // GetJgySyahoMstModelList reads.
            sql = "SELECT * ";
            sql += "FROM 事業所社保情報 AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            // 論理削除されていないもの
            sql += "AND A.削除フラグ = '0' ";

            // Both keys are bound as named parameters instead of being joined into the SQL text.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);

            // ---------- 結果取得 ------------
            try {
                // A connection passed in by the caller is used as it is and left open; the caller
                // owns closing it.
                if(con == null) {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                // Returns the raw table, which can be passed to GetJgySyahoMstModelList to get
                // models.
                return await con.GetDataAsync(sql, dicParam);
            } finally {
                // finally runs on success and on exceptions. flgNull is set before Open, so a
                // connection created here is closed even if Open or the query throws.
                if(flgNull) {
                    con.Close(true);
                }
            }
        }
    }
}
