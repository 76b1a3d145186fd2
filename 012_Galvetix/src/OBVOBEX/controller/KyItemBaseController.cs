/*
 * Turns rows of a DataTable read from the 給与項目 table into KyItemModel objects, and picks the first
 * model out of such a list. GetKyItemModelList copies each named column of a row into the matching
 * property, one model per row and in row order. GetPrimaryKyItemModel then returns the head of
 * that list, or a fallback when it is empty. Neither method touches the database or keeps state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Ns.Common;
using Galvetix.Utility;

using OBVOBEX.model;
using OBVOBEX.Common;

namespace OBVOBEX.controller
{
    /// <summary>
    /// KyItemController derives from this class, so the same instance that runs an item query can
    /// also map its result into models.
    /// </summary>
    internal class KyItemBaseController
    {
        #region 分析メソッド
        /// <summary>
        /// モデルの配列から先頭データを取得する
        /// </summary>
        /// <param name="models">共通モデルの配列</param>
        /// <param name="none">空の場合にnull返却するか否か</param>
        /// <returns>共通モデル</returns>
        public KyItemModel GetPrimaryKyItemModel(List<KyItemModel> models, bool none = false)
        {
            // A null list is not checked here and throws on Count. Any non-empty list yields its
            // element at index 0, so the ORDER BY of the query that filled it decides which model
            // is returned.
            if (models.Count >= 1)
            {
                return models[0];
            }

            // With none false (the default), an empty list produces a new blank model, so callers
            // can read its properties without a null check. With none true, the caller gets null
            // and must test for it.
            if (none)
            {
                return null;
            }
            else
            {
                return new KyItemModel();
            }
        }

        /// <summary>
        /// DataTableから取得してKyItemModelの配列に格納して返却する
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <returns>共通テーブルモデルの配列</returns>
        public List<KyItemModel> GetKyItemModelList(DataTable dt)
        {
            List<KyItemModel> models = new List<KyItemModel>();

            // A null table and a table with no rows both give an empty list, never null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return models;
            }

            // Walks rows 0 through Count - 1, producing exactly one model per row in the same
            // order.
            for (Int32 parentRow = 0; parentRow <= dt.Rows.Count - 1; parentRow++)
            {
                // The model is appended before it is filled. Because the list started empty and
                // grows by one per row, its index equals parentRow, which lets the lines below
                // address it as models[parentRow].
                models.Add(new KyItemModel());

                // Each column is looked up by name, so the table must contain every column read
                // below. If a result set lacks one, for example from a narrower SELECT, the
                // DataRow indexer throws ArgumentException partway through and no list is
                // returned.
                models[parentRow].CustomerId = NsConvert.toString(dt.Rows[parentRow]["CustomerId"]);

                // Numeric columns such as the SEQ values, 整数部桁数, 小数部桁数, 割増率 and 並び順 go through
                // NsConvert.toInt, and most of the rest through NsConvert.toString. Changing a
                // property's type in the model means changing the converter used here.
                models[parentRow].事業所SEQ = NsConvert.toInt(dt.Rows[parentRow]["事業所SEQ"]);

                models[parentRow].体系グループSEQ = NsConvert.toInt(dt.Rows[parentRow]["体系グループSEQ"]);

                models[parentRow].項目SEQ = NsConvert.toInt(dt.Rows[parentRow]["項目SEQ"]);

                models[parentRow].項目分類 = NsConvert.toString(dt.Rows[parentRow]["項目分類"]);

                models[parentRow].項目タイプ = NsConvert.toString(dt.Rows[parentRow]["項目タイプ"]);

                models[parentRow].項目名称 = NsConvert.toString(dt.Rows[parentRow]["項目名称"]);

                models[parentRow].項目名称1 = NsConvert.toString(dt.Rows[parentRow]["項目名称1"]);

                models[parentRow].項目名称2 = NsConvert.toString(dt.Rows[parentRow]["項目名称2"]);

                models[parentRow].項目名称3 = NsConvert.toString(dt.Rows[parentRow]["項目名称3"]);

                models[parentRow].項目名称4 = NsConvert.toString(dt.Rows[parentRow]["項目名称4"]);

                models[parentRow].項目セットID = NsConvert.toString(dt.Rows[parentRow]["項目セットID"]);

                models[parentRow].項目セット連番 = NsConvert.toInt(dt.Rows[parentRow]["項目セット連番"]);

                models[parentRow].属性変更可否 = NsConvert.toString(dt.Rows[parentRow]["属性変更可否"]);

                models[parentRow].入力区分 = NsConvert.toString(dt.Rows[parentRow]["入力区分"]);

                models[parentRow].標準入力区分 = NsConvert.toString(dt.Rows[parentRow]["標準入力区分"]);

                models[parentRow].入力単位 = NsConvert.toString(dt.Rows[parentRow]["入力単位"]);

                models[parentRow].整数部桁数 = NsConvert.toInt(dt.Rows[parentRow]["整数部桁数"]);

                models[parentRow].小数部桁数 = NsConvert.toInt(dt.Rows[parentRow]["小数部桁数"]);

                models[parentRow].まるめ方法 = NsConvert.toString(dt.Rows[parentRow]["まるめ方法"]);

                models[parentRow].割増率 = NsConvert.toInt(dt.Rows[parentRow]["割増率"]);

                models[parentRow].加算区分 = NsConvert.toString(dt.Rows[parentRow]["加算区分"]);

                models[parentRow].時間外基礎 = NsConvert.toString(dt.Rows[parentRow]["時間外基礎"]);

                models[parentRow].不就労基礎 = NsConvert.toString(dt.Rows[parentRow]["不就労基礎"]);

                models[parentRow].割増基礎区分 = NsConvert.toString(dt.Rows[parentRow]["割増基礎区分"]);

                models[parentRow].社保算定基礎 = NsConvert.toString(dt.Rows[parentRow]["社保算定基礎"]);

                models[parentRow].労保算定基礎 = NsConvert.toString(dt.Rows[parentRow]["労保算定基礎"]);

                models[parentRow].課税区分 = NsConvert.toString(dt.Rows[parentRow]["課税区分"]);

                models[parentRow].固定的賃金区分 = NsConvert.toString(dt.Rows[parentRow]["固定的賃金区分"]);

                models[parentRow].印字有無 = NsConvert.toString(dt.Rows[parentRow]["印字有無"]);

                models[parentRow].日割り計算有無 = NsConvert.toString(dt.Rows[parentRow]["日割り計算有無"]);

                models[parentRow].有休加算区分 = NsConvert.toString(dt.Rows[parentRow]["有休加算区分"]);

                models[parentRow].有休加算対象区分 = NsConvert.toString(dt.Rows[parentRow]["有休加算対象区分"]);

                models[parentRow].欠勤控除単価区分 = NsConvert.toString(dt.Rows[parentRow]["欠勤控除単価区分"]);

                models[parentRow].介護保険料加算区分 = NsConvert.toString(dt.Rows[parentRow]["介護保険料加算区分"]);

                models[parentRow].まるめ時期 = NsConvert.toString(dt.Rows[parentRow]["まるめ時期"]);

                models[parentRow].通勤手当減額区分 = NsConvert.toString(dt.Rows[parentRow]["通勤手当減額区分"]);

                models[parentRow].基礎単価使用区分 = NsConvert.toString(dt.Rows[parentRow]["基礎単価使用区分"]);

                models[parentRow].手当消費税区分 = NsConvert.toString(dt.Rows[parentRow]["手当消費税区分"]);

                models[parentRow].小数非課税区分 = NsConvert.toString(dt.Rows[parentRow]["小数非課税区分"]);

                models[parentRow].旧システム項目分類 = NsConvert.toString(dt.Rows[parentRow]["旧システム項目分類"]);

                models[parentRow].旧システム項目タイプ = NsConvert.toString(dt.Rows[parentRow]["旧システム項目タイプ"]);

                models[parentRow].旧システム項目番号 = NsConvert.toInt(dt.Rows[parentRow]["旧システム項目番号"]);

                models[parentRow].旧システム計算式数 = NsConvert.toInt(dt.Rows[parentRow]["旧システム計算式数"]);

                models[parentRow].旧システムデータ1 = NsConvert.toInt(dt.Rows[parentRow]["旧システムデータ1"]);

                models[parentRow].旧システムデータ2 = NsConvert.toInt(dt.Rows[parentRow]["旧システムデータ2"]);

                models[parentRow].旧システムデータ3 = NsConvert.toString(dt.Rows[parentRow]["旧システムデータ3"]);

                models[parentRow].旧システムデータ4 = NsConvert.toString(dt.Rows[parentRow]["旧システムデータ4"]);

                models[parentRow].並び順 = NsConvert.toInt(dt.Rows[parentRow]["並び順"]);

                models[parentRow].有効フラグ = NsConvert.toString(dt.Rows[parentRow]["有効フラグ"]);

                models[parentRow].削除フラグ = NsConvert.toString(dt.Rows[parentRow]["削除フラグ"]);

                // The three timestamp columns 削除日時, 作成日時 and 更新日時 are the only ones converted with
                // NsConvert.toDateTime, each time with the same "D" argument.
                models[parentRow].削除日時 = NsConvert.toDateTime(dt.Rows[parentRow]["削除日時"], "D");

                models[parentRow].削除者ID = NsConvert.toString(dt.Rows[parentRow]["削除者ID"]);

                models[parentRow].作成日時 = NsConvert.toDateTime(dt.Rows[parentRow]["作成日時"], "D");

                models[parentRow].作成者ID = NsConvert.toString(dt.Rows[parentRow]["作成者ID"]);

                models[parentRow].更新日時 = NsConvert.toDateTime(dt.Rows[parentRow]["更新日時"], "D");

                models[parentRow].更新者ID = NsConvert.toString(dt.Rows[parentRow]["更新者ID"]);
            }

            // The returned models hold converted values rather than references to the rows, so
            // later edits to a model do not change the DataTable.
            return models;
        }

        #endregion 分析メソッド

    }
}
