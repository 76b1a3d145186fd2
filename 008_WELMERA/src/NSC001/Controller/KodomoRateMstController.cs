/*
 * Loads 子ども子育て拠出金料率マスタ rows and converts them to KodomoRateMstModel objects. GetLastKodomoRateMst
 * opens its own DBCommon, selects the rows for one 負担区分 whose 適用終了日 is "99999999", then closes the
 * connection. The resulting DataTable can be passed to GetKodomoRateMstModelList, and
 * GetPrimaryKodomoRateMstModel then takes the first model from that list.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using NSC001.Model;
using System.Data;
using System.Text;

namespace NSC001.Controller
{
    /// <summary>
    /// 子ども子育て拠出金料率マスタ のコントローラ基底クラス
    /// </summary>
    internal class KodomoRateBaseMst
    {
        /// <summary>
        /// Returns the first model when the list has any. For an empty list it returns null if none
        /// is true, otherwise a new blank model. A null list throws NullReferenceException at
        /// models.Count.
        /// </summary>
        public KodomoRateMstModel GetPrimaryKodomoRateMstModel(List<KodomoRateMstModel> models, bool none = false)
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
            return new KodomoRateMstModel();
        }

        /// <summary>データテーブルからModelのリストへの変換</summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KodomoRateMstModel> GetKodomoRateMstModelList(DataTable dt)
        {
            List<KodomoRateMstModel> models = new List<KodomoRateMstModel>();
            try
            {
                // Builds one model per row in row order, so models[i] matches dt.Rows[i]; a null
                // or empty table gives an empty list. Every listed column must exist in the table,
                // or the DataRow indexer throws.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        models.Add(new KodomoRateMstModel());
                        models[i].負担区分 = NsConvert.toString(dt.Rows[i]["負担区分"]);
                        models[i].適用開始日 = NsConvert.toString(dt.Rows[i]["適用開始日"]);
                        models[i].適用終了日 = NsConvert.toString(dt.Rows[i]["適用終了日"]);
                        models[i].子ども子育て拠出金料率 = NsConvert.toDecimal(dt.Rows[i]["子ども子育て拠出金料率"]);
                        models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                        // Only the audit timestamps become DateTime, through NsConvert.toDateTime
                        // with the "D" argument; the effective-date columns stay strings.
                        models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                        models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
                        models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return models;
        }
    }

    /// <summary>
    /// 子ども子育て拠出金料率マスタ のコントローラクラス
    /// </summary>
    internal class KodomoRateMstController : KodomoRateBaseMst
    {
        /// <summary>負担区分の現在有効な料率を取得</summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetLastKodomoRateMst(KodomoRateMstModel param)
        {
            DBCommon dbCon = new DBCommon();
            await dbCon.Open(false);
            //SQLの定義
            StringBuilder sql = new StringBuilder();
            // Values are passed as named parameters. The end-date filter is fixed at "99999999",
            // the same value ConstParams._EffectiveDateEnd holds.
            sql.AppendLine("SELECT A.* FROM 子ども子育て拠出金料率マスタ AS A")
               .AppendLine("WHERE A.負担区分 = @負担区分 ")
               .AppendLine("AND A.適用終了日 = @適用終了日");
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@負担区分", NsConvert.ToDBString(param.負担区分) },
                { "@適用終了日", "99999999" }
            };
            //抽出処理
            DataTable dt = await dbCon.GetDataAsync(sql.ToString(), parameters);
            // The connection is created and closed within this one call, so nothing is shared
            // between calls.
            dbCon.Close(true);
            return dt;
        }
    }
}
