/*
 * Maps rows of table 給与項目 into KyItemModel objects and picks one model from such a list.
 * GetKyItemModelList reads each column of a row by name and converts it with NsConvert to the
 * property's type. GetPrimaryKyItemModel takes that list and returns its first element, null, or a
 * blank model depending on the none flag. KyItemController derives from this class and supplies
 * DataTables from SELECT A.* queries on 給与項目, which return every column read here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Galvetix.Utility.Provider.Common;

using NSA004.model;
using Ns.Common;

namespace DRALALIN.controller
{
    //============================================================
    // KyItemBaseController
    //
    //============================================================
    internal class KyItemBaseController
    {
        //------------------------------------------------------------
        //--給与項目情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　models：モデルリスト
        // 　none：取得しない可否
        // 戻値：
        // 　モデルリストの先頭
        //------------------------------------------------------------
        public KyItemModel GetPrimaryKyItemModel(List<KyItemModel> models, Boolean none = false)
        {
            // models must not be null, because Count is read immediately. When there are several
            // entries only models[0] is returned, so the query's ORDER BY (項目分類, 並び順, 項目SEQ in
            // KyItemController) decides which item that is.
            if (models.Count >= 1) return models[0];
            // With an empty list, none=true returns null so the caller can detect "no item". The
            // default, false, returns a new blank KyItemModel so the caller can read its
            // properties without a null check.
            if (none == true) return null;
            return new KyItemModel();
        }

        //------------------------------------------------------------
        //--給与項目リスト情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　dt：データーテーブル
        // 戻値：
        // 　モデルリスト
        //------------------------------------------------------------
        public List<KyItemModel> GetKyItemModelList(DataTable dt)
        {
            List<KyItemModel> modelList = new List<KyItemModel>();

            // A null table or a table with no rows returns an empty list, never null, so callers
            // can loop over the result directly.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return modelList;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is appended before it is filled through modelList[i]. This is correct
                // only while exactly one model is added per row, keeping list and row indexes
                // equal.
                modelList.Add(new KyItemModel());
                // Each column is looked up by name, so the DataTable must contain every column
                // listed below. A table with fewer columns makes the row indexer throw partway
                // through.
                modelList[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                modelList[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                modelList[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                modelList[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                modelList[i].項目分類 = NsConvert.toString(dt.Rows[i]["項目分類"]);
                modelList[i].項目タイプ = NsConvert.toString(dt.Rows[i]["項目タイプ"]);
                modelList[i].項目名称 = NsConvert.toString(dt.Rows[i]["項目名称"]);
                modelList[i].項目名称1 = NsConvert.toString(dt.Rows[i]["項目名称1"]);
                modelList[i].項目名称2 = NsConvert.toString(dt.Rows[i]["項目名称2"]);
                modelList[i].項目名称3 = NsConvert.toString(dt.Rows[i]["項目名称3"]);
                modelList[i].項目名称4 = NsConvert.toString(dt.Rows[i]["項目名称4"]);
                modelList[i].項目セットID = NsConvert.toString(dt.Rows[i]["項目セットID"]);
                modelList[i].項目セット連番 = NsConvert.toInt(dt.Rows[i]["項目セット連番"]);
                modelList[i].属性変更可否 = NsConvert.toString(dt.Rows[i]["属性変更可否"]);
                modelList[i].入力区分 = NsConvert.toString(dt.Rows[i]["入力区分"]);
                modelList[i].標準入力区分 = NsConvert.toString(dt.Rows[i]["標準入力区分"]);
                modelList[i].入力単位 = NsConvert.toString(dt.Rows[i]["入力単位"]);
                // The digit counts and 割増率 are converted with toInt, while most flag and category
                // columns stay strings and are compared as text elsewhere.
                modelList[i].整数部桁数 = NsConvert.toInt(dt.Rows[i]["整数部桁数"]);
                modelList[i].小数部桁数 = NsConvert.toInt(dt.Rows[i]["小数部桁数"]);
                modelList[i].まるめ方法 = NsConvert.toString(dt.Rows[i]["まるめ方法"]);
                modelList[i].割増率 = NsConvert.toInt(dt.Rows[i]["割増率"]);
                modelList[i].加算区分 = NsConvert.toString(dt.Rows[i]["加算区分"]);
                modelList[i].時間外基礎 = NsConvert.toString(dt.Rows[i]["時間外基礎"]);
                modelList[i].不就労基礎 = NsConvert.toString(dt.Rows[i]["不就労基礎"]);
                modelList[i].割増基礎区分 = NsConvert.toString(dt.Rows[i]["割増基礎区分"]);
                modelList[i].社保算定基礎 = NsConvert.toString(dt.Rows[i]["社保算定基礎"]);
                modelList[i].労保算定基礎 = NsConvert.toString(dt.Rows[i]["労保算定基礎"]);
                modelList[i].課税区分 = NsConvert.toString(dt.Rows[i]["課税区分"]);
                modelList[i].固定的賃金区分 = NsConvert.toString(dt.Rows[i]["固定的賃金区分"]);
                modelList[i].印字有無 = NsConvert.toString(dt.Rows[i]["印字有無"]);
                modelList[i].日割り計算有無 = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                modelList[i].有休加算区分 = NsConvert.toString(dt.Rows[i]["有休加算区分"]);
                modelList[i].有休加算対象区分 = NsConvert.toString(dt.Rows[i]["有休加算対象区分"]);
                modelList[i].欠勤控除単価区分 = NsConvert.toString(dt.Rows[i]["欠勤控除単価区分"]);
                modelList[i].介護保険料加算区分 = NsConvert.toString(dt.Rows[i]["介護保険料加算区分"]);
                modelList[i].まるめ時期 = NsConvert.toString(dt.Rows[i]["まるめ時期"]);
                modelList[i].通勤手当減額区分 = NsConvert.toString(dt.Rows[i]["通勤手当減額区分"]);
                modelList[i].基礎単価使用区分 = NsConvert.toString(dt.Rows[i]["基礎単価使用区分"]);
                modelList[i].手当消費税区分 = NsConvert.toString(dt.Rows[i]["手当消費税区分"]);
                modelList[i].小数非課税区分 = NsConvert.toString(dt.Rows[i]["小数非課税区分"]);
                modelList[i].旧システム項目分類 = NsConvert.toString(dt.Rows[i]["旧システム項目分類"]);
                modelList[i].旧システム項目タイプ = NsConvert.toString(dt.Rows[i]["旧システム項目タイプ"]);
                // Among the 旧システム columns, the first four read here go through toInt and the last
                // two through toString. Changing a column's type in the table would need the
                // matching conversion changed too.
                modelList[i].旧システム項目番号 = NsConvert.toInt(dt.Rows[i]["旧システム項目番号"]);
                modelList[i].旧システム計算式数 = NsConvert.toInt(dt.Rows[i]["旧システム計算式数"]);
                modelList[i].旧システムデータ1 = NsConvert.toInt(dt.Rows[i]["旧システムデータ1"]);
                modelList[i].旧システムデータ2 = NsConvert.toInt(dt.Rows[i]["旧システムデータ2"]);
                modelList[i].旧システムデータ3 = NsConvert.toString(dt.Rows[i]["旧システムデータ3"]);
                modelList[i].旧システムデータ4 = NsConvert.toString(dt.Rows[i]["旧システムデータ4"]);
                modelList[i].並び順 = NsConvert.toInt(dt.Rows[i]["並び順"]);
                // 有効フラグ and 削除フラグ stay strings. KyItemController's SQL tests them against '1', and
                // a NULL 削除フラグ also counts as not deleted there.
                modelList[i].有効フラグ = NsConvert.toString(dt.Rows[i]["有効フラグ"]);
                modelList[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                // 削除日時 and the other timestamps all go through toDateTime with the same "D"
                // argument.
                modelList[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                modelList[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                modelList[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                modelList[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                modelList[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                modelList[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return modelList;
        }
    }
}
