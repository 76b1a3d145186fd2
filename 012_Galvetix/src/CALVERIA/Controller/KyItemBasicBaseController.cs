/*
 * Turns the rows of a DataTable into Model.KyItemBasicModel objects and picks one model out of
 * such a list. KyItemBasicController derives from this class. Its query methods return raw
 * DataTables that can be handed to GetKyItemBasicModelList and then to GetPrimaryKyItemBasicModel
 * on the same instance. No state is kept between calls.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目基礎テーブルの基礎Controllerクラス
    /// </summary>
    internal class KyItemBasicBaseController
    {
        //=========================================================================================
        //                            ModelListから先頭のモデルを取得するメソッド
        //=========================================================================================
        /// <summary>
        /// ModelListの先頭のモデルを返すメソッド
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public Model.KyItemBasicModel GetPrimaryKyItemBasicModel(List<Model.KyItemBasicModel> models, bool none = false)
        {
            // A non-empty list yields its first model as the very object held in the list. Calling
            // with a null list throws NullReferenceException at Count.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // Reached only for an empty list. none set to true returns null. The default false
                // returns a new KyItemBasicModel, so the caller gets an object even when nothing
                // was found.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new Model.KyItemBasicModel();
                }
            }
        }

        //=========================================================================================
        //                              DataTableをListへ変換するメソッド
        //=========================================================================================
        /// <summary>
        /// DataTableをListに変換するメソッド
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model.KyItemBasicModel> GetKyItemBasicModelList(DataTable dt)
        {
            // Created first so that every path returns a list rather than null.
            List<Model.KyItemBasicModel> lst種別 = new List<Model.KyItemBasicModel>();

            //行数が1未満の場合
            if (dt == null || dt.Rows.Count < 1)
            {
                // A null table and a table with no rows both produce the empty list.
                return lst種別;
            }
            else
            {
                //行数が1以上の場合
                for(int i = 0;  i <= dt.Rows.Count - 1; i++)
                {
                    // A model is appended before its fields are filled, so index i always names
                    // the model for row i. Two rows give i = 0 and 1 and a list of two models in
                    // row order.
                    lst種別.Add(new Model.KyItemBasicModel());

                    // Unlike the KyItemModel mapping, this one reads no CustomerId, 事業所SEQ,
                    // 体系グループSEQ or 項目SEQ. The table needs only the columns named below. Each is
                    // looked up by name, and a missing one throws ArgumentException from the
                    // DataRow indexer, aborting the whole conversion.
                    lst種別[i].項目分類 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目分類"]);
                    lst種別[i].項目タイプ = Ns.Common.NsConvert.toString(dt.Rows[i]["項目タイプ"]);
                    lst種別[i].項目基礎名称 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目基礎名称"]);
                    lst種別[i].項目名称1 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称1"]);
                    lst種別[i].項目名称2 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称2"]);
                    lst種別[i].項目名称3 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称3"]);
                    lst種別[i].項目名称4 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称4"]);
                    lst種別[i].項目セットID = Ns.Common.NsConvert.toString(dt.Rows[i]["項目セットID"]);
                    lst種別[i].属性変更可否 = Ns.Common.NsConvert.toString(dt.Rows[i]["属性変更可否"]);
                    lst種別[i].標準入力区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["標準入力区分"]);
                    lst種別[i].入力単位 = Ns.Common.NsConvert.toString(dt.Rows[i]["入力単位"]);
                    // 整数部桁数 and 小数部桁数 go through toString here, whereas the KyItemModel mapping
                    // reads them with toInt.
                    lst種別[i].整数部桁数 = Ns.Common.NsConvert.toString(dt.Rows[i]["整数部桁数"]);
                    lst種別[i].小数部桁数 = Ns.Common.NsConvert.toString(dt.Rows[i]["小数部桁数"]);
                    lst種別[i].まるめ方法 = Ns.Common.NsConvert.toString(dt.Rows[i]["まるめ方法"]);
                    // 割増率 and 並び順 are the only columns in this mapping read with toInt.
                    lst種別[i].割増率 = Ns.Common.NsConvert.toInt(dt.Rows[i]["割増率"]);
                    lst種別[i].加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["加算区分"]);
                    lst種別[i].時間外基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["時間外基礎"]);
                    lst種別[i].不就労基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["不就労基礎"]);
                    lst種別[i].割増基礎区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["割増基礎区分"]);
                    lst種別[i].社保算定基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["社保算定基礎"]);
                    lst種別[i].労保算定基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["労保算定基礎"]);
                    lst種別[i].課税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["課税区分"]);
                    lst種別[i].固定的賃金区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["固定的賃金区分"]);
                    lst種別[i].印字有無 = Ns.Common.NsConvert.toString(dt.Rows[i]["印字有無"]);
                    lst種別[i].日割り計算有無 = Ns.Common.NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                    lst種別[i].有休加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["有休加算区分"]);
                    lst種別[i].有休加算対象区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["有休加算対象区分"]);
                    lst種別[i].欠勤控除単価区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["欠勤控除単価区分"]);
                    lst種別[i].介護保険料加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["介護保険料加算区分"]);
                    lst種別[i].まるめ時期 = Ns.Common.NsConvert.toString(dt.Rows[i]["まるめ時期"]);
                    lst種別[i].通勤手当減額区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["通勤手当減額区分"]);
                    lst種別[i].基礎単価使用区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["基礎単価使用区分"]);
                    lst種別[i].手当消費税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["手当消費税区分"]);
                    lst種別[i].小数非課税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["小数非課税区分"]);
                    // Of the 旧システム columns, only 旧システム項目分類 and 旧システム項目タイプ are read here.
                    lst種別[i].旧システム項目分類 = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システム項目分類"]);
                    lst種別[i].旧システム項目タイプ = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システム項目タイプ"]);
                    lst種別[i].並び順 = Ns.Common.NsConvert.toInt(dt.Rows[i]["並び順"]);
                    lst種別[i].削除フラグ = Ns.Common.NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                    // The three timestamps use toDateTime with the same "D" argument. Each is
                    // paired with its 者ID string.
                    lst種別[i].削除日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                    lst種別[i].削除者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["削除者ID"]);
                    lst種別[i].作成日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                    lst種別[i].作成者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["作成者ID"]);
                    lst種別[i].更新日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                    lst種別[i].更新者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["更新者ID"]);
                }
            }
            // Holds exactly one model per row of dt.
            return lst種別;
        }
    }
}
