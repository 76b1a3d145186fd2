/*
 * Holds the 都道府県マスタ record type and a base controller that turns query results into it.
 * PrefectureMstBaseModel maps each column to a JSON name. PrefectureMstBaseController converts a
 * DataTable to PrefectureMstModel objects row by row and can pick the first of them. It also owns
 * the DBCommon that PrefectureMstController queries through.
 */
using Newtonsoft.Json;
using System.Data;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace NSC001.Model
{
    #region 都道府県マスタ

    /// <summary>
    /// Besides the code, names and effective dates, it carries a delete flag and deletion stamps,
    /// which the conversion below reads along with the creation and update stamps.
    /// </summary>
    public class PrefectureMstBaseModel
    {
        /// <summary>都道府県コード</summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }

        /// <summary>都道府県名</summary>
        [JsonProperty("pref_name")]
        public string 都道府県名 { get; set; }

        /// <summary>都道府県カナ名</summary>
        [JsonProperty("pref_kana")]
        public string 都道府県カナ名 { get; set; }

        /// <summary>適用開始日</summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; }

        /// <summary>適用終了日</summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; }

        /// <summary>削除フラグ</summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }

        /// <summary>削除日時</summary>
        [JsonProperty("delete_dt")]
        public System.DateTime 削除日時 { get; set; }

        /// <summary>削除者ID</summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }

        /// <summary>作成日時</summary>
        [JsonProperty("create_dt")]
        public System.DateTime 作成日時 { get; set; }

        /// <summary>作成者ID</summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>更新日時</summary>
        [JsonProperty("update_dt")]
        public System.DateTime 更新日時 { get; set; }

        /// <summary>更新者ID</summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the concrete element type of the lists the base controller builds.
    /// </summary>
    public class PrefectureMstModel : PrefectureMstBaseModel
    {
    }
    #endregion

    internal class PrefectureMstBaseController
    {
        /// <summary>
        /// First model if any; an empty list gives null when none is true, else a new blank
        /// PrefectureMstModel.
        /// </summary>
        public PrefectureMstModel GetPrimaryPrefectureMstModel(List<PrefectureMstModel> models, bool none = false)
        {
            try
            {
                if (models.Count >= 1)
                {
                    return models[0];
                }
                else if (none)
                {
                    return null;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return new PrefectureMstModel();
        }

        /// <summary>データテーブルからModelのリストへの変換</summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrefectureMstModel> GetPrefectureMstModelList(DataTable dt)
        {
            List<PrefectureMstModel> models = new List<PrefectureMstModel>();
            try
            {
                // All twelve columns are read by name, so the table must contain every one of them
                // or the DataRow indexer throws. Rows map to models in order, and a null or empty
                // table returns an empty list.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        models.Add(new PrefectureMstModel());
                        models[i].都道府県コード = NsConvert.toString(dt.Rows[i]["都道府県コード"]);
                        models[i].都道府県名 = NsConvert.toString(dt.Rows[i]["都道府県名"]);
                        models[i].都道府県カナ名 = NsConvert.toString(dt.Rows[i]["都道府県カナ名"]);
                        models[i].適用開始日 = NsConvert.toString(dt.Rows[i]["適用開始日"]);
                        models[i].適用終了日 = NsConvert.toString(dt.Rows[i]["適用終了日"]);
                        models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                        // Deletion, creation and update stamps go through NsConvert.toDateTime
                        // with "D"; the effective dates stay strings.
                        models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                        models[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                        models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                        models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                        models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                        models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return models;
        }
        /// <summary>
        /// Created once per controller instance and reused by every PrefectureMstController call on
        /// that instance, each of which opens and closes it.
        /// </summary>
        public DBCommon dbCon = new DBCommon();
    }
}
